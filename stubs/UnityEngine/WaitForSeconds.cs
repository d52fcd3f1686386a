// Stand-in for UnityEngine.WaitForSeconds: a coroutine resumes once this much simulated time has passed.
namespace UnityEngine
{
	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
