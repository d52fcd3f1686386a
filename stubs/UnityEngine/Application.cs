// Stand-in for UnityEngine.Application: level loads go through the scenes the host registers.
namespace UnityEngine
{
	public static class Application
	{
		public static int targetFrameRate = 60;
		public static string loadedLevelName { get; internal set; } = "";

		public static AsyncOperation LoadLevel(string name)
		{
			Engine.QueueLoad(name);
			return new AsyncOperation();
		}

		public static void Quit()
		{
			Engine.QuitRequested = true;
			Engine.Out.WriteLine("quit");
		}

		public static void OpenURL(string url)
		{
			Engine.Out.WriteLine("open url: " + url);
		}
	}
}
