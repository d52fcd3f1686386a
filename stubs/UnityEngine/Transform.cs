// Stand-in for UnityEngine.Transform: plain hierarchy; world position is the parent's plus the local one
// scaled by the parent's scale (parent rotation is left out), rotation is kept as euler angles.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		[NonSerialized] Transform Parent;
		[NonSerialized] internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Vector3 localEulerAngles;

		public Vector3 position
		{
			get { return Parent == null ? localPosition : Parent.position + Scaled(localPosition, Parent.lossyScale, false); }
			set { localPosition = Parent == null ? value : Scaled(value - Parent.position, Parent.lossyScale, true); }
		}

		public Vector3 lossyScale
		{
			get { return Parent == null ? localScale : Scaled(localScale, Parent.lossyScale, false); }
		}

		static Vector3 Scaled(Vector3 v, Vector3 s, bool divide)
		{
			if (divide)
				return new Vector3(s.x == 0f ? v.x : v.x / s.x, s.y == 0f ? v.y : v.y / s.y, s.z == 0f ? v.z : v.z / s.z);
			return new Vector3(v.x * s.x, v.y * s.y, v.z * s.z);
		}

		public Vector3 eulerAngles
		{
			get { return Parent == null ? localEulerAngles : Parent.eulerAngles + localEulerAngles; }
			set { localEulerAngles = Parent == null ? value : value - Parent.eulerAngles; }
		}

		public Quaternion rotation
		{
			get { return Quaternion.Euler(eulerAngles); }
			set { eulerAngles = value.eulerAngles; }
		}

		public Transform parent
		{
			get { return Parent; }
			set { SetParent(value); }
		}

		public Transform root { get { return Parent == null ? this : Parent.root; } }

		public int childCount { get { return children.Count; } }

		/// <summary>
		/// Keeps localPosition, so the world position follows the new parent; Unity's SetParent and
		/// parent setter keep the world position by default.
		/// </summary>
		public void SetParent(Transform p)
		{
			if (Parent != null)
				Parent.children.Remove(this);
			Parent = p;
			if (p != null)
			{
				p.children.Add(this);
				if (p.gameObject.isPrefab)
					Engine.MakePrefab(gameObject);
			}
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public Transform FindChild(string path)
		{
			Transform cur = this;
			foreach (var part in path.Split('/'))
			{
				Transform next = null;
				foreach (var c in cur.children)
					if (!c.destroyed && c.name == part)
					{
						next = c;
						break;
					}
				if (next == null)
					return null;
				cur = next;
			}
			return cur;
		}

		/// <summary>
		/// Adds the angles straight to localEulerAngles; Unity composes the turn in local space,
		/// which gives other angles once more than one axis is turned.
		/// </summary>
		public void Rotate(Vector3 eulers)
		{
			localEulerAngles += eulers;
		}
	}
}
