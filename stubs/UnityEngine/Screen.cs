// Stand-in for UnityEngine.Screen: there is no window to size.
namespace UnityEngine
{
	public static class Screen
	{
		public static void SetResolution(int width, int height, bool fullscreen)
		{
		}
	}
}
