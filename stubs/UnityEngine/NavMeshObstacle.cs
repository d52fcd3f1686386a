// Stand-in for UnityEngine.NavMeshObstacle: kept for the scripts; agents here go straight.
namespace UnityEngine
{
	public class NavMeshObstacle : Behaviour
	{
		public float radius = 0.5f;
		public float height = 2f;
		public bool carving;
	}
}
