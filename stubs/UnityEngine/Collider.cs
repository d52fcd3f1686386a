// Stand-in for UnityEngine.Collider.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
	}
}
