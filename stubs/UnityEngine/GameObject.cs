// Stand-in for UnityEngine.GameObject: a named node with components, tag, layer and an active flag.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		[NonSerialized] internal List<Component> components = new List<Component>();
		[NonSerialized] internal bool isPrefab;
		[NonSerialized] internal bool keepOnLoad;
		[NonSerialized] internal bool Active = true;
		[NonSerialized] Transform Trans;
		public int layer;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			Trans = new Transform();
			Trans.go = this;
			components.Add(Trans);
			Engine.AddObject(this);
		}

		public Transform transform { get { return Trans; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return Active; } }

		public bool activeInHierarchy
		{
			get { return Active && (Trans.parent == null || Trans.parent.gameObject.activeInHierarchy); }
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public void SetActive(bool value)
		{
			if (Active == value)
				return;
			Active = value;
			// Activation wakes components not yet awoken and deactivation stops coroutines; no
			// OnEnable or OnDisable is sent, unlike Unity.
			Engine.ActiveChanged(this);
		}

		public bool CompareTag(string t)
		{
			return tag == t;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (var c in components)
				if (!c.destroyed && c is T t)
					return t;
			return null;
		}

		public Component GetComponent(string type)
		{
			foreach (var c in components)
				if (!c.destroyed && c.GetType().Name == type)
					return c;
			return null;
		}

		public T[] GetComponents<T>() where T : class
		{
			var list = new List<T>();
			foreach (var c in components)
				if (!c.destroyed && c is T t)
					list.Add(t);
			return list.ToArray();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			Engine.Attach(this, c);
			return c;
		}

		public void SendMessage(string methodName)
		{
			Engine.Send(this, methodName, null, false);
		}

		public void SendMessage(string methodName, object value)
		{
			Engine.Send(this, methodName, value, true);
		}

		public static GameObject Find(string name)
		{
			foreach (var go in Engine.SceneObjects)
				if (go.name == name && go.activeInHierarchy)
					return go;
			return null;
		}
	}
}
