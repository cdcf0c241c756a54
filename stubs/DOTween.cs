// Stand-in for the DOTween tween library (DG.Tweening): the transform tweens that the scripts start,
// run by the engine stand-in's frame loop with a linear motion. A tween starts at once (after its
// delay) and ends on its end value (a yoyo of an even count on its start value); a shake ends
// where it began.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public enum Ease { Linear, InFlash, InElastic }

	public enum RotateMode { Fast, WorldAxisAdd }

	public enum LoopType { Restart, Yoyo }

	public class Tween
	{
		internal Transform target;
		internal float duration, delay, elapsed;
		internal int loops = 1;
		internal bool yoyo;
		internal object id;
		internal bool paused;
		// Called when the tween begins: reads the start values and returns what sets the value at 0..1.
		internal Func<Action<float>> begin;
		internal Action<float> apply;
	}

	public class Tweener : Tween { }

	public static class DOTween
	{
		internal static readonly List<Tween> tweens = new List<Tween>();

		// Starts the paused tweens that carry this id; returns how many.
		public static int Play(object id)
		{
			int count = 0;
			foreach (Tween tween in tweens)
				if (tween.paused && Equals(tween.id, id))
				{
					tween.paused = false;
					count++;
				}
			return count;
		}

		internal static Tweener Add(Transform target, float duration, Func<Action<float>> begin)
		{
			Tweener tween = new Tweener { target = target, duration = duration, begin = begin };
			tweens.Add(tween);
			return tween;
		}

		internal static void Update(float deltaTime)
		{
			foreach (Tween tween in tweens.ToArray())
			{
				if (tween.target == null)
				{
					tweens.Remove(tween);
					continue;
				}
				if (tween.paused) continue;
				tween.elapsed += deltaTime;
				float run = tween.elapsed - tween.delay;
				if (run < 0) continue;
				if (tween.apply == null) tween.apply = tween.begin();
				int loop = tween.duration > 0 ? (int)(run / tween.duration) : int.MaxValue;
				if (tween.loops >= 0 && loop >= Math.Max(1, tween.loops))
				{
					tween.apply(tween.yoyo && tween.loops % 2 == 0 ? 0 : 1);
					tweens.Remove(tween);
				}
				else
				{
					float t = run / tween.duration - loop;
					tween.apply(tween.yoyo && loop % 2 == 1 ? 1 - t : t);
				}
			}
		}
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return DOTween.Add(target, duration, () =>
			{
				Vector3 from = target.position;
				return t => target.position = Vector3.Lerp(from, endValue, t);
			});
		}

		public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return DOTween.Add(target, duration, () =>
			{
				float from = target.position.x;
				return t =>
				{
					Vector3 p = target.position;
					p.x = from + (endValue - from) * t;
					target.position = p;
				};
			});
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return DOTween.Add(target, duration, () =>
			{
				Vector3 from = target.localScale;
				return t => target.localScale = Vector3.Lerp(from, endValue, t);
			});
		}

		public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			return DOTween.Add(target, duration, () =>
			{
				Vector3 from = target.eulerAngles;
				Vector3 to = mode == RotateMode.WorldAxisAdd ? from + endValue : endValue;
				return t => target.eulerAngles = Vector3.Lerp(from, to, t);
			});
		}

		public static Tweener DOJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
		{
			return DOTween.Add(target, duration, () =>
			{
				Vector3 from = target.position;
				return t => target.position = Vector3.Lerp(from, endValue, t) + new Vector3(0, jumpPower * (float)Math.Abs(Math.Sin(Math.PI * numJumps * t)), 0);
			});
		}

		public static Tweener DOShakePosition(this Transform target, float duration, float strength, int vibrato, float randomness, bool snapping = false)
		{
			return DOTween.Add(target, duration, () =>
			{
				Vector3 from = target.position;
				return t => target.position = from + Shake(strength * (1 - t));
			});
		}

		public static Tweener DOShakeScale(this Transform target, float duration, float strength, int vibrato, float randomness)
		{
			return DOTween.Add(target, duration, () =>
			{
				Vector3 from = target.localScale;
				return t => target.localScale = from + Shake(strength * (1 - t));
			});
		}

		static Vector3 Shake(float strength)
		{
			return new Vector3((float)(Engine.random.NextDouble() * 2 - 1), (float)(Engine.random.NextDouble() * 2 - 1), 0) * strength;
		}
	}

	public static class TweenSettingsExtensions
	{
		// -1 loops for ever; each loop starts again from the start values, or with Yoyo every
		// second loop runs back from the end values.
		public static T SetLoops<T>(this T tween, int loops, LoopType loopType = LoopType.Restart) where T : Tween
		{
			tween.loops = loops;
			tween.yoyo = loopType == LoopType.Yoyo;
			return tween;
		}

		// Every ease moves linearly here.
		public static T SetEase<T>(this T tween, Ease ease) where T : Tween
		{
			return tween;
		}

		public static T SetDelay<T>(this T tween, float delay) where T : Tween
		{
			tween.delay = delay;
			return tween;
		}

		public static T SetId<T>(this T tween, object id) where T : Tween
		{
			tween.id = id;
			return tween;
		}
	}

	public static class TweenExtensions
	{
		public static T Pause<T>(this T tween) where T : Tween
		{
			tween.paused = true;
			return tween;
		}
	}
}
