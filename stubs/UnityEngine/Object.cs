// Stand-in for UnityEngine.Object: the engine can't be had here. Keeps Unity's rule that a destroyed
// object compares equal to null.
using System;

namespace UnityEngine
{
	public class Object
	{
		[NonSerialized] internal bool destroyed;
		[NonSerialized] string Name = "";
		public HideFlags hideFlags;

		public virtual string name
		{
			get { return Name; }
			set { Name = value; }
		}

		static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			if (an || bn)
				return an && bn;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return !IsNull(o);
		}

		public override bool Equals(object o)
		{
			return o is Object other ? this == other : (o == null && IsNull(this));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Gives only the name, where Unity's ToString adds the type in parentheses.
		/// </summary>
		public override string ToString()
		{
			return name;
		}

		public static Object Instantiate(Object original)
		{
			return Engine.Clone(original, null, null);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Engine.Clone(original, position, rotation);
		}

		public static void Destroy(Object obj)
		{
			Engine.Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			Engine.Destroy(obj, t);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			Engine.KeepOnLoad(target);
		}

		public static T FindObjectOfType<T>(bool includeInactive = false) where T : Object
		{
			foreach (var c in Engine.Find(typeof(T), includeInactive))
				return (T)c;
			return null;
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			var list = new System.Collections.Generic.List<T>();
			foreach (var c in Engine.Find(typeof(T), false))
				list.Add((T)c);
			return list.ToArray();
		}
	}
}
