// Stand-in for UnityEngine.Camera: no rendering; the play camera looks straight down, so screen point
// (x, y) is world point (x, z).
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float orthographicSize = 1f;

		public static Camera main
		{
			get
			{
				foreach (var c in Object.FindObjectsOfType<Camera>())
					if (c.CompareTag("MainCamera"))
						return c;
				return null;
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x, 100f, position.y), Vector3.down);
		}
	}
}
