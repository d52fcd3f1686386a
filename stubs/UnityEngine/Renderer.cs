// Stand-in for UnityEngine.Renderer: holds the material; nothing is drawn. As in Unity, reading
// `material` gives this renderer its own copy of the material it was given, once.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
		Material shared;
		[System.NonSerialized] Material own;

		public Material material
		{
			get
			{
				if (own == null && shared != null)
					own = new Material(shared.name) { shader = shared.shader };
				return own;
			}
			set
			{
				shared = value;
				own = null;
			}
		}
	}
}
