// Stand-in for UnityEngine.RaycastHit.
namespace UnityEngine
{
	/// <summary>
	/// Unity's also has normal and transform.
	/// </summary>
	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
		public Vector3 point;
	}
}
