// Stand-in for UnityEngine.Debug: writes to Engine.DebugOut.
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.DebugOut.WriteLine("log: " + message);
		}

		public static void LogError(object message)
		{
			Engine.DebugOut.WriteLine("error: " + message);
		}
	}
}
