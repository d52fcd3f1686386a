// Stand-in for UnityEngine.AnimationState.
namespace UnityEngine
{
	public class AnimationState
	{
		public string name;
		public float speed = 1f;
	}
}
