// Stand-in for UnityEngine.TextAsset: a text file of the Resources folder.
namespace UnityEngine
{
	public class TextAsset : Object
	{
		public string text = "";

		public override string ToString()
		{
			return text;
		}
	}
}
