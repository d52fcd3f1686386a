// Stand-in for UnityEngine.Material: a name and a shader, no texture.
namespace UnityEngine
{
	public class Material : Object
	{
		public Shader shader;

		public Material(string name)
		{
			this.name = name;
		}
	}
}
