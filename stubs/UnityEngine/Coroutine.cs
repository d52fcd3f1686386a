// Stand-in for UnityEngine.Coroutine.
namespace UnityEngine
{
	public class Coroutine
	{
	}
}
