// Stand-in for UnityEngine.AudioClip: a placeholder clip known by its resource path.
namespace UnityEngine
{
	public class AudioClip : Object
	{
	}
}
