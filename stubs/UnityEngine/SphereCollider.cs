// Stand-in for UnityEngine.SphereCollider: its world radius is radius times the object's own x scale.
using System;

namespace UnityEngine
{
	public class SphereCollider : Collider
	{
		public float radius = 0.5f;

		internal float WorldRadius { get { return radius * Math.Abs(transform.localScale.x); } }
	}
}
