// Stand-in for UnityEngine.TextMesh: the text is kept, not drawn.
namespace UnityEngine
{
	public class TextMesh : Component
	{
		public string text = "";
		public Color color = new Color(1f, 1f, 1f);
		public float characterSize = 1f;
	}
}
