// Stand-in for UnityEngine.Renderer: holds the material; nothing is drawn.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}
}
