// Stand-in for the game engine's frame loop (namespace UnityEngine). The engine is not rebuilt:
// this runs the scripts of src/ the way it would, with no picture or sound behind it.
// Engine is host-only: a host (the example or a test) builds a scene's objects, sets the device's
// input and calls Frame; it is not part of the engine's surface that the scripts see.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float step = 0.02f;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroys = new List<Object>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		internal static readonly List<string> buildOrder = new List<string>();
		internal static string pendingLoad;
		internal static double now;
		internal static int frame;
		// The scene loaded last, and every error a script threw (the engine logs them and goes on).
		public static string scene;
		public static readonly List<Exception> errors = new List<Exception>();

		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double wake;
			public int stepped;
		}

		// A clean engine; keepSaved keeps PlayerPrefs, as a new start of the app does.
		public static void Reset(int seed = 0, bool keepSaved = false)
		{
			objects.Clear(); destroys.Clear(); routines.Clear(); touching.Clear();
			builders.Clear(); buildOrder.Clear(); errors.Clear();
			pendingLoad = scene = null;
			now = 0; frame = 0;
			Time.timeScale = 1;
			Input.Reset();
			Screen.width = 1920; Screen.height = 1080;
			Screen.orientation = ScreenOrientation.LandscapeLeft;
			Screen.sleepTimeout = 0;
			GUI.depth = 0; GUI.skin = null;
			AudioListener.volume = 1;
			if (!keepSaved) PlayerPrefs.values.Clear();
			Random.source = new System.Random(seed);
			GoogleGPGS.instance = null;
			AdmobAd.instance = null;
		}

		// Registers a scene's builder, in build order.
		public static void Scene(string name, Action build)
		{
			builders[name] = build;
			buildOrder.Add(name);
		}

		// Keeps an object and its children out of the scene: it is only copied by Instantiate.
		public static GameObject Prefab(GameObject go)
		{
			Walk(go, o => { o.live = false; objects.Remove(o); });
			return go;
		}

		// The app lost focus.
		public static void LoseFocus() => Broadcast("OnApplicationPause");

		public static void Seconds(float seconds) => Frame((int)Math.Ceiling(seconds / step - 1e-3));

		public static void Frame(int count = 1)
		{
			for (var i = 0; i < count; i++) OneFrame();
		}

		static void OneFrame()
		{
			frame++;
			now += Time.deltaTime;
			StartNew();
			Broadcast("Update");
			foreach (var r in routines.ToList())
				if (r.stepped < frame && now + 1e-6 >= r.wake) Step(r);
			Broadcast("LateUpdate");
			Physics();
			if (Input.GetMouseButtonDown(0))
				foreach (var o in objects.ToList())
				{
					var element = o.GetComponent<GUIElement>();
					if (element && element.enabled && element.HitTest(Input.mousePosition)) Send(o, "OnMouseDown");
				}
			foreach (var b in Behaviours())
			{
				GUI.matrix = GUI.identity;
				Call(b, "OnGUI");
			}
			Input.EndFrame();
			foreach (var o in destroys.ToList()) Remove(o);
			destroys.Clear();
			if (pendingLoad != null) Load();
		}

		static IEnumerable<MonoBehaviour> Behaviours() =>
			objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.started).ToList();

		static void StartNew()
		{
			List<MonoBehaviour> fresh;
			while ((fresh = objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>())
				       .Where(b => !b.started && b.enabled && !b.destroyed).ToList()).Count > 0)
				foreach (var b in fresh)
				{
					b.started = true;
					Call(b, "Start");
				}
		}

		static void Broadcast(string method)
		{
			foreach (var b in Behaviours()) Call(b, method);
		}

		// SendMessage: every method of that name without parameters, on the object's behaviours.
		internal static void Send(GameObject go, string method, object argument = null)
		{
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList()) Call(b, method, argument);
		}

		static void Call(MonoBehaviour b, string method, object argument = null)
		{
			if (!b.enabled || b.destroyed || b.gameObject.destroyed) return;
			var info = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, argument == null ? Type.EmptyTypes : new[] { argument.GetType() }, null);
			if (info == null) return;
			try
			{
				var result = info.Invoke(b, argument == null ? null : new[] { argument });
				if (result is IEnumerator routine) Run(b, routine);
			}
			catch (TargetInvocationException e)
			{
				errors.Add(e.InnerException);
				Console.Error.WriteLine($"{b.GetType().Name}.{method}: {e.InnerException}");
			}
		}

		// A coroutine runs at once up to its first yield.
		internal static Coroutine Run(MonoBehaviour owner, IEnumerator body)
		{
			var r = new Routine { owner = owner, body = body };
			routines.Add(r);
			Step(r);
			return new Coroutine();
		}

		static void Step(Routine r)
		{
			r.stepped = frame;
			bool more;
			try
			{
				more = !r.owner.gameObject.destroyed && r.body.MoveNext();
			}
			catch (Exception e)
			{
				errors.Add(e);
				Console.Error.WriteLine($"{r.owner.GetType().Name} coroutine: {e}");
				more = false;
			}
			if (!more) { routines.Remove(r); return; }
			r.wake = now + (r.body.Current is WaitForSeconds w ? w.seconds : 0);
		}

		static void Physics()
		{
			var colliders = objects.SelectMany(o => o.components.OfType<Collider>()).ToList();
			var overlapping = new HashSet<(Collider, Collider)>();
			for (var i = 0; i < colliders.Count; i++)
				for (var j = i + 1; j < colliders.Count; j++)
					if (Overlap(colliders[i], colliders[j])) overlapping.Add((colliders[i], colliders[j]));
			foreach (var (a, b) in overlapping)
			{
				var message = touching.Contains((a, b)) ? "OnTriggerStay" : "OnTriggerEnter";
				Send(a.gameObject, message, b);
				Send(b.gameObject, message, a);
			}
			foreach (var (a, b) in touching.Where(p => !overlapping.Contains(p) && p.Item1 && p.Item2).ToList())
			{
				Send(a.gameObject, "OnTriggerExit", b);
				Send(b.gameObject, "OnTriggerExit", a);
			}
			touching.Clear();
			touching.UnionWith(overlapping);
		}

		static bool Overlap(Collider a, Collider b)
		{
			if (a.destroyed || b.destroyed) return false;
			var d = a.transform.position - b.transform.position;
			return Math.Abs(d.x) * 2 < a.size.x + b.size.x && Math.Abs(d.y) * 2 < a.size.y + b.size.y
			       && Math.Abs(d.z) * 2 < a.size.z + b.size.z;
		}

		static void Walk(GameObject go, Action<GameObject> action)
		{
			action(go);
			foreach (var child in go.transform.children.ToList()) Walk(child.gameObject, action);
		}

		static void Remove(Object obj)
		{
			var go = (GameObject)obj;
			go.transform.parent = null;
			Walk(go, o =>
			{
				o.destroyed = true;
				o.components.ForEach(x => x.destroyed = true);
				objects.Remove(o);
			});
		}

		// Instantiate: a live copy of the object, its components (fields copied) and its children.
		internal static GameObject Copy(GameObject original)
		{
			var copy = Clone(original, null);
			copy.name = original.name + "(Clone)";
			return copy;
		}

		static GameObject Clone(GameObject original, Transform parent)
		{
			var copy = new GameObject(original.name, true) { tag = original.tag };
			copy.components.Clear();
			foreach (var c in original.components)
			{
				var clone = c.Copy();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			copy.transform.up = parent;
			parent?.children.Add(copy.transform);
			foreach (var child in original.transform.children) Clone(child.gameObject, copy.transform);
			return copy;
		}

		internal static void Load(int index) => pendingLoad = buildOrder[index];

		static void Load()
		{
			scene = pendingLoad;
			pendingLoad = null;
			foreach (var o in objects.Where(o => o.transform.parent == null && !o.kept).ToList()) Remove(o);
			if (builders.TryGetValue(scene, out var build)) build();
		}
	}
}
