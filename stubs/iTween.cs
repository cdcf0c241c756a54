// Stand-in for the iTween library: MoveTo, RotateTo and ScaleTo with their Hashtable arguments, run by
// the engine stand-in's frame loop with a linear ease. When a tween ends, its "oncomplete" message goes
// to "oncompletetarget", else to the tweened object.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween
{
	public enum EaseType { linear, easeOutBounce }

	internal static readonly List<iTween> running = new List<iTween>();

	GameObject target;
	string kind;
	float time, elapsed;
	Action<float> apply;
	string oncomplete;
	GameObject oncompletetarget;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	// "position", or "x", "y", "z" (an axis not given keeps its value); "islocal" moves localPosition.
	public static void MoveTo(GameObject target, Hashtable args)
	{
		Transform tr = target.transform;
		bool local = args["islocal"] is bool isLocal && isLocal;
		Vector3 from = local ? tr.localPosition : tr.position;
		Vector3 to = args.ContainsKey("position") ? (Vector3)args["position"] : Axes(from, args);
		Start(target, "move", from, to, args, v => { if (local) tr.localPosition = v; else tr.position = v; });
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Transform tr = target.transform;
		Start(target, "rotate", tr.eulerAngles, Axes(tr.eulerAngles, args), args, v => tr.eulerAngles = v);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Transform tr = target.transform;
		Start(target, "scale", tr.localScale, Axes(tr.localScale, args), args, v => tr.localScale = v);
	}

	static Vector3 Axes(Vector3 value, Hashtable args)
	{
		if (args.ContainsKey("x")) value.x = Convert.ToSingle(args["x"]);
		if (args.ContainsKey("y")) value.y = Convert.ToSingle(args["y"]);
		if (args.ContainsKey("z")) value.z = Convert.ToSingle(args["z"]);
		return value;
	}

	// Over "time" seconds (1 when not given) or at "speed" units a second; replaces the object's
	// running tween of the same kind.
	static void Start(GameObject target, string kind, Vector3 from, Vector3 to, Hashtable args, Action<Vector3> set)
	{
		float time = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1f;
		if (args.ContainsKey("speed")) time = (to - from).magnitude / Convert.ToSingle(args["speed"]);
		running.RemoveAll(t => t.target == target && t.kind == kind);
		running.Add(new iTween
		{
			target = target,
			kind = kind,
			time = time,
			apply = f => set(Vector3.Lerp(from, to, f)),
			oncomplete = args["oncomplete"] as string,
			oncompletetarget = args["oncompletetarget"] as GameObject ?? target,
		});
	}

	internal static void Update(float deltaTime)
	{
		foreach (iTween tween in running.ToArray())
		{
			if (tween.target == null)
			{
				running.Remove(tween);
				continue;
			}
			tween.elapsed += deltaTime;
			if (tween.elapsed < tween.time)
			{
				tween.apply(tween.elapsed / tween.time);
				continue;
			}
			tween.apply(1);
			running.Remove(tween);
			if (tween.oncomplete != null && tween.oncompletetarget != null) tween.oncompletetarget.SendMessage(tween.oncomplete);
		}
	}
}
