// Stand-in for the Unity engine's frame loop: the world of live objects, the messages the engine
// sends to scripts (Start, Update, mouse and trigger messages), coroutines, invokes, destroys and
// level loads. The host drives it: it sets the pointer and keys, lets frames pass and lays out levels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 30f;
		const double Epsilon = 1e-4;

		internal sealed class Invocation
		{
			internal readonly MonoBehaviour owner;
			internal readonly string method;
			internal readonly float rate;
			internal double due;

			internal Invocation(MonoBehaviour owner, string method, float delay, float rate)
			{
				this.owner = owner;
				this.method = method;
				this.rate = rate;
				due = time + delay;
			}
		}

		sealed class Routine
		{
			internal MonoBehaviour owner;
			internal IEnumerator body;
			internal double due;
			internal long frame;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<Routine> routines = new List<Routine>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		internal static System.Random random = new System.Random();
		internal static int pendingLevel = -1;
		static double time;
		static long frame;
		static bool held, wasHeld;
		static GameObject dragged;

		// Set by the host: how many levels the build has and how to lay out one of them.
		public static int LevelCount;
		public static Action<int> LayOut;
		// Pages that Application.OpenURL asked for, and errors that scripts threw, in order.
		public static readonly List<string> OpenedPages = new List<string>();
		public static readonly List<string> Errors = new List<string>();
		// The object that the last press of the pointer went to, if any.
		public static GameObject Pressed { get; private set; }

		public static IEnumerable<GameObject> Objects { get { return objects.ToArray(); } }

		// Clears the world and all that runs in it.
		public static void Reset()
		{
			foreach (GameObject go in objects.ToArray()) Remove(go);
			destroyQueue.Clear();
			invokes.Clear();
			routines.Clear();
			touching.Clear();
			DG.Tweening.DOTween.tweens.Clear();
			iTween.running.Clear();
			OpenedPages.Clear();
			Errors.Clear();
			Input.keys.Clear();
			Input.keysDown.Clear();
			Input.mousePosition = new Vector3();
			Application.loadedLevel = 0;
			random = new System.Random(0);
			pendingLevel = -1;
			time = 0;
			held = wasHeld = false;
			dragged = Pressed = null;
		}

		// Takes an object and its children out of the world, as a prefab that Instantiate copies.
		public static GameObject Prefab(GameObject go)
		{
			foreach (Transform child in go.transform.children) Prefab(child.gameObject);
			objects.Remove(go);
			return go;
		}

		public static void Pointer(Vector3 position, bool buttonHeld)
		{
			Input.mousePosition = position;
			held = buttonHeld;
		}

		public static void Key(KeyCode key, bool down)
		{
			if (!down) Input.keys.Remove(key);
			else if (Input.keys.Add(key)) Input.keysDown.Add(key);
		}

		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--) Frame();
		}

		public static void Frame()
		{
			time += FrameTime;
			frame++;
			Input.buttonDown = held && !wasHeld;
			bool released = !held && wasHeld;
			wasHeld = held;

			foreach (MonoBehaviour script in Components<MonoBehaviour>())
				if (!script.started && script.enabled)
				{
					script.started = true;
					Call(script, "Start", null);
				}

			if (Input.buttonDown)
			{
				dragged = Pressed = UnderPointer();
				if (dragged != null) Send(dragged, "OnMouseDown", null);
			}
			else if (held && dragged != null) Send(dragged, "OnMouseDrag", null);
			if (released && dragged != null) Send(dragged, "OnMouseUp", null);
			if (released) dragged = null;

			SendTriggerEnters();

			foreach (MonoBehaviour script in Components<MonoBehaviour>())
				if (script.started && script.enabled) Call(script, "Update", null);

			foreach (Invocation call in invokes.ToArray())
			{
				if (call.due > time + Epsilon || !invokes.Contains(call)) continue;
				if (call.rate < 0) invokes.Remove(call);
				else call.due += call.rate;
				if (call.owner != null) Call(call.owner, call.method, null);
			}

			foreach (Routine routine in routines.ToArray())
				if (routine.frame <= frame && routine.due <= time + Epsilon) Advance(routine);

			DG.Tweening.DOTween.Update(FrameTime);
			iTween.Update(FrameTime);

			foreach (Object obj in destroyQueue.ToArray())
			{
				if (obj is GameObject go) Remove(go);
				else if (obj is Component c && c.gameObject != null)
				{
					c.gameObject.components.Remove(c);
					c.destroyed = true;
				}
			}
			destroyQueue.Clear();
			invokes.RemoveAll(i => i.owner == null);
			routines.RemoveAll(r => r.owner == null);
			Input.keysDown.Clear();

			if (pendingLevel >= 0)
			{
				int level = pendingLevel;
				pendingLevel = -1;
				foreach (GameObject go in objects.ToArray())
					if (go != null && go.transform.parent == null && !go.kept) Remove(go);
				dragged = null;
				Application.loadedLevel = level;
				if (LayOut != null) LayOut(level);
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			routines.Add(routine);
			Advance(routine);
			return new Coroutine();
		}

		// Calls the method of that name, whatever its access, on each script of the object.
		internal static void Send(GameObject target, string method, object argument)
		{
			foreach (Component c in target.components.ToArray())
				if (c is MonoBehaviour script) Call(script, method, argument);
		}

		internal static bool Contains(Vector3 centre, Vector3 size, Vector3 point)
		{
			return Math.Abs(point.x - centre.x) <= size.x / 2 && Math.Abs(point.y - centre.y) <= size.y / 2;
		}

		static void Call(MonoBehaviour script, string method, object argument)
		{
			MethodInfo m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			object result;
			try
			{
				result = m.Invoke(script, m.GetParameters().Length == 0 ? null : new[] { argument });
			}
			catch (TargetInvocationException e)
			{
				Fail(e.InnerException);
				return;
			}
			if (result is IEnumerator body) StartCoroutine(script, body);
		}

		static void Advance(Routine routine)
		{
			bool more;
			try
			{
				more = routine.body.MoveNext();
			}
			catch (Exception e)
			{
				Fail(e);
				more = false;
			}
			if (!more)
			{
				routines.Remove(routine);
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.due = time + (wait != null ? wait.seconds : 0);
			routine.frame = frame + 1;
		}

		static void Fail(Exception e)
		{
			Errors.Add(e.ToString());
			Console.WriteLine(e.GetType().Name + ": " + e.Message);
		}

		// Every component that is a T on the live objects, in their order.
		internal static List<T> Components<T>()
		{
			List<T> found = new List<T>();
			foreach (GameObject go in objects)
				foreach (Component c in go.components)
					if (c is T component) found.Add(component);
			return found;
		}

		static GameObject UnderPointer()
		{
			GameObject found = null;
			foreach (GameObject go in objects)
			{
				BoxCollider box = go.GetComponent<BoxCollider>();
				// The pointer position is compared as a world point against the box's unscaled
				// size in x and y only, and the last match in object order wins; Unity casts a ray
				// from the camera through screen coordinates.
				if (box != null && box.enabled && Contains(go.transform.position, box.size, Input.mousePosition)) found = go;
			}
			return found;
		}

		// Two enabled boxes that overlap in x and y now and did not in the last frame both hear of it.
		static void SendTriggerEnters()
		{
			List<BoxCollider> boxes = Components<BoxCollider>().FindAll(box => box.enabled);
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			List<(Collider, Collider)> enters = new List<(Collider, Collider)>();
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++)
				{
					BoxCollider a = boxes[i], b = boxes[j];
					Vector3 d = a.transform.position - b.transform.position;
					// Any two enabled boxes that overlap get OnTriggerEnter, whatever isTrigger is
					// and with no Rigidbody needed, unlike Unity, where one of them needs a
					// Rigidbody; only enters are sent, with no OnTriggerStay or OnTriggerExit.
					if (Math.Abs(d.x) >= (a.size.x + b.size.x) / 2 || Math.Abs(d.y) >= (a.size.y + b.size.y) / 2) continue;
					(Collider, Collider) pair = a.id < b.id ? (a, b) : (b, a);
					now.Add(pair);
					if (!touching.Contains(pair)) enters.Add(pair);
				}
			touching = now;
			foreach ((Collider a, Collider b) in enters)
			{
				Send(a.gameObject, "OnTriggerEnter", b);
				Send(b.gameObject, "OnTriggerEnter", a);
			}
		}

		static void Remove(GameObject go)
		{
			if (go.destroyed) return;
			foreach (Transform child in go.transform.children.ToArray()) Remove(child.gameObject);
			Transform parent = go.transform.parent;
			if (!ReferenceEquals(parent, null)) parent.children.Remove(go.transform);
			objects.Remove(go);
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
		}
	}
}
