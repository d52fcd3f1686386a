// The engine stand-in's core, in the engine's place: the scene's objects, Awake/Start/Update/OnDestroy
// (and OnApplicationFocus when the run starts) by reflection, simulated frames of time, invokes and
// coroutines, trigger messages, destroys, scene loads through builders that the host registers, and
// prefabs for Resources.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static float FrameTime = 1f / 60f;
		public static bool QuitRequested;
		public static TextWriter Out = Console.Out;
		public static TextWriter DebugOut = Console.Error;
		public static string ResourcesPath = Path.Combine(AppContext.BaseDirectory, "Resources");

		internal static int FrameCount;
		static readonly List<GameObject> Objects = new List<GameObject>();
		static readonly List<Component> Components = new List<Component>();
		static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		static readonly List<KeyValuePair<Object, float>> Delayed = new List<KeyValuePair<Object, float>>();
		static readonly List<Object> Doomed = new List<Object>();
		static readonly Dictionary<(Type, string, bool), MethodInfo> Methods = new Dictionary<(Type, string, bool), MethodInfo>();
		static List<MonoBehaviour> Pending = new List<MonoBehaviour>();
		static bool Building;
		static bool Focused;
		static string LoadRequest;

		public static IEnumerable<GameObject> SceneObjects
		{
			get
			{
				foreach (var go in Objects.ToArray())
					if (!go.destroyed)
						yield return go;
			}
		}

		public static void Reset()
		{
			foreach (var go in Objects)
				go.destroyed = true;
			foreach (var c in Components)
				c.destroyed = true;
			Objects.Clear();
			Components.Clear();
			Scenes.Clear();
			Delayed.Clear();
			Doomed.Clear();
			Pending.Clear();
			Building = false;
			Focused = false;
			LoadRequest = null;
			QuitRequested = false;
			FrameCount = 0;
			Time.time = 0f;
			Time.deltaTime = 0f;
			Application.loadedLevelName = "";
			RenderSettings.skybox = null;
			Social.Active = new GooglePlayGames.PlayGamesPlatform();
			Resources.Reset();
			Input.Reset();
			Physics.Reset();
		}

		public static void RegisterScene(string name, Action build)
		{
			Scenes[name] = build;
		}

		public static void RegisterPrefab(string path, GameObject go)
		{
			MakePrefab(go);
			Resources.Prefabs[path] = go;
		}

		public static void LoadScene(string name)
		{
			LoadRequest = null;
			Action build;
			if (!Scenes.TryGetValue(name, out build))
			{
				DebugOut.WriteLine("error: no scene " + name);
				return;
			}
			foreach (var go in Objects.ToArray())
				if (!go.destroyed && go.transform.parent == null && !go.keepOnLoad)
					DestroyNow(go);
			Application.loadedLevelName = name;
			RenderSettings.skybox = null;
			Build(build);
		}

		public static void Build(Action build)
		{
			var outer = Pending;
			bool was = Building;
			Pending = new List<MonoBehaviour>();
			Building = true;
			try
			{
				build();
			}
			finally
			{
				Building = was;
				var mine = Pending;
				Pending = outer;
				if (Building)
					Pending.AddRange(mine);
				else
					AwakeAll(mine);
			}
		}

		public static void Run(float seconds)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
			for (int i = 0; i < frames; ++i)
				Frame();
		}

		public static void Frame()
		{
			FrameCount++;
			// Every frame advances time by exactly FrameTime, unlike Unity, where deltaTime
			// follows real elapsed time.
			Time.deltaTime = FrameTime;
			Time.time += FrameTime;
			Input.BeginFrame();
			var all = Components.ToArray();
			foreach (var c in all)
				if (c is MonoBehaviour mb && Runs(mb) && mb.awoken && !mb.started)
				{
					mb.started = true;
					Call(mb, "Start");
				}
			// OnApplicationFocus(true) goes out once, on the first frame after Reset, to the
			// objects then in the scene; Unity sends it whenever focus changes, and objects built
			// later never receive it here.
			if (!Focused)
			{
				Focused = true;
				foreach (var go in SceneObjects)
					Send(go, "OnApplicationFocus", true, true);
			}
			foreach (var c in all)
				if (c is Behaviour b && Runs(b) && (!(b is MonoBehaviour m) || m.started))
				{
					if (b is MonoBehaviour mb)
						Call(mb, "Update");
					else
						b.Tick();
				}
			foreach (var c in Components.ToArray())
				if (c is MonoBehaviour mb && !mb.destroyed)
				{
					mb.RunTimers();
					if (!mb.destroyed && mb.gameObject.activeInHierarchy)
						mb.RunRoutines();
				}
			// Physics runs here after Update and coroutines, while Unity runs its physics step and
			// trigger callbacks before Update.
			Physics.Step();
			foreach (var d in Delayed.ToArray())
				if (d.Value <= Time.time)
				{
					Delayed.Remove(d);
					Doomed.Add(d.Key);
				}
			while (Doomed.Count > 0)
			{
				var o = Doomed[0];
				Doomed.RemoveAt(0);
				DestroyNow(o);
			}
			if (LoadRequest != null)
				LoadScene(LoadRequest);
		}

		static bool Runs(Behaviour b)
		{
			return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;
		}

		internal static void QueueLoad(string name)
		{
			LoadRequest = name;
		}

		internal static void AddObject(GameObject go)
		{
			Objects.Add(go);
		}

		internal static void Attach(GameObject go, Component c)
		{
			c.go = go;
			go.components.Add(c);
			if (go.isPrefab)
				return;
			Components.Add(c);
			var mb = c as MonoBehaviour;
			if (mb == null)
				return;
			if (Building)
				Pending.Add(mb);
			else if (go.activeInHierarchy)
				Wake(mb);
		}

		static void Wake(MonoBehaviour mb)
		{
			if (mb.awoken || mb.destroyed)
				return;
			mb.awoken = true;
			Call(mb, "Awake");
		}

		static void AwakeAll(List<MonoBehaviour> list)
		{
			foreach (var mb in list)
				if (!mb.gameObject.isPrefab && mb.gameObject.activeInHierarchy)
					Wake(mb);
		}

		internal static void MakePrefab(GameObject go)
		{
			go.isPrefab = true;
			Objects.Remove(go);
			foreach (var c in go.components)
				Components.Remove(c);
			foreach (var child in go.transform.children)
				MakePrefab(child.gameObject);
		}

		internal static void ActiveChanged(GameObject go)
		{
			if (go.isPrefab || go.destroyed)
				return;
			var list = new List<MonoBehaviour>();
			Collect(go, list);
			foreach (var mb in list)
			{
				if (!mb.gameObject.activeInHierarchy)
					mb.StopAllCoroutines();
				else if (!Building)
					Wake(mb);
			}
		}

		static void Collect(GameObject go, List<MonoBehaviour> list)
		{
			foreach (var c in go.components)
				if (c is MonoBehaviour mb && !mb.destroyed)
					list.Add(mb);
			foreach (var child in go.transform.children)
				Collect(child.gameObject, list);
		}

		internal static IEnumerable<Object> Find(Type type, bool includeInactive)
		{
			foreach (var c in Components.ToArray())
				if (!c.destroyed && type.IsInstanceOfType(c) && (includeInactive || c.gameObject.activeInHierarchy))
					yield return c;
		}

		internal static bool Dying(GameObject go)
		{
			for (var t = go.transform; t != null; t = t.parent)
				if (t.gameObject.destroyed || Doomed.Contains(t.gameObject))
					return true;
			return false;
		}

		internal static void KeepOnLoad(Object target)
		{
			var go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null)
				go.transform.root.gameObject.keepOnLoad = true;
		}

		internal static void Destroy(Object obj, float delay)
		{
			if (obj == null)
				return;
			if (delay > 0f)
				Delayed.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
			else if (!Doomed.Contains(obj))
				Doomed.Add(obj);
		}

		static void DestroyNow(Object obj)
		{
			if (obj == null)
				return;
			var go = obj as GameObject;
			if (go == null)
			{
				var c = (Component)obj;
				if (c is MonoBehaviour mb && mb.awoken)
					Call(mb, "OnDestroy");
				c.destroyed = true;
				Components.Remove(c);
				return;
			}
			var list = new List<MonoBehaviour>();
			Collect(go, list);
			foreach (var mb in list)
				if (mb.awoken)
					Call(mb, "OnDestroy");
			if (go.transform.parent != null)
				go.transform.parent.children.Remove(go.transform);
			Kill(go);
		}

		static void Kill(GameObject go)
		{
			go.destroyed = true;
			Objects.Remove(go);
			foreach (var c in go.components)
			{
				c.destroyed = true;
				Components.Remove(c);
			}
			foreach (var child in go.transform.children)
				Kill(child.gameObject);
		}

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			var src = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject root = null;
			Build(() =>
			{
				root = CloneTree(src, null, map);
				foreach (var kv in map)
					if (kv.Key is Component from && !(from is Transform))
						CopyFields(from, (Component)kv.Value, map);
				root.name = src.name + "(Clone)";
				if (position.HasValue)
					root.transform.position = position.Value;
				if (rotation.HasValue)
					root.transform.rotation = rotation.Value;
			});
			return original is GameObject ? root : map[original];
		}

		static GameObject CloneTree(GameObject src, GameObject parent, Dictionary<Object, Object> map)
		{
			var go = new GameObject(src.name);
			if (parent != null)
				go.transform.SetParent(parent.transform);
			go.layer = src.layer;
			go.tag = src.tag;
			go.Active = src.activeSelf;
			go.transform.localPosition = src.transform.localPosition;
			go.transform.localScale = src.transform.localScale;
			go.transform.localEulerAngles = src.transform.localEulerAngles;
			map[src] = go;
			map[src.transform] = go.transform;
			foreach (var c in src.components)
			{
				if (c is Transform || c.destroyed)
					continue;
				var copy = (Component)Activator.CreateInstance(c.GetType());
				Attach(go, copy);
				map[c] = copy;
			}
			foreach (var child in src.transform.children)
				if (!child.destroyed)
					CloneTree(child.gameObject, go, map);
			return go;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			// Unlike Unity's Instantiate, which copies only serialized fields, this copies private
			// fields too, skipping only those marked NonSerialized; references other than arrays,
			// generic lists and objects inside the cloned tree end up shared with the original.
			for (var t = from.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if ((f.Attributes & FieldAttributes.NotSerialized) == 0)
						f.SetValue(to, Remap(f.GetValue(from), map));
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			Object mapped;
			if (value is Object o && map.TryGetValue(o, out mapped))
				return mapped;
			if (value is Array arr)
			{
				var copy = (Array)arr.Clone();
				for (int i = 0; i < copy.Length; ++i)
					copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			if (value is IList list && value.GetType().IsGenericType)
			{
				var copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (var item in list)
					copy.Add(Remap(item, map));
				return copy;
			}
			return value;
		}

		internal static MethodInfo FindMethod(Type type, string name, bool withArg)
		{
			var key = (type, name, withArg);
			MethodInfo found;
			if (Methods.TryGetValue(key, out found))
				return found;
			for (var t = type; t != null && found == null; t = t.BaseType)
			{
				MethodInfo any = null;
				foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name || m.GetParameters().Length > 1)
						continue;
					if ((m.GetParameters().Length == 1) == withArg)
					{
						any = m;
						break;
					}
					any = any ?? m;
				}
				found = any;
			}
			Methods[key] = found;
			return found;
		}

		internal static object Convert(object value, Type type)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (type.IsInstanceOfType(value))
				return value;
			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
				return System.Convert.ChangeType(value, type);
			return value;
		}

		static void Invoke(MonoBehaviour mb, MethodInfo m, object arg)
		{
			try
			{
				var ps = m.GetParameters();
				var result = m.Invoke(mb, ps.Length == 1 ? new[] { Convert(arg, ps[0].ParameterType) } : null);
				if (result is IEnumerator routine)
					mb.StartCoroutine(routine);
			}
			catch (Exception e)
			{
				Report(e);
			}
		}

		internal static void Call(MonoBehaviour mb, string name)
		{
			var m = FindMethod(mb.GetType(), name, false);
			if (m != null)
				Invoke(mb, m, null);
		}

		internal static void Send(GameObject go, string name, object arg, bool withArg)
		{
			foreach (var c in go.components.ToArray())
				if (c is MonoBehaviour mb && !mb.destroyed)
				{
					var m = FindMethod(mb.GetType(), name, withArg);
					if (m != null)
						Invoke(mb, m, arg);
				}
		}

		internal static void Report(Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null)
				e = e.InnerException;
			// Only the first stack-trace line is printed, where Unity's console keeps the whole
			// trace.
			DebugOut.WriteLine("exception: " + e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n')[0].Trim());
		}
	}
}
