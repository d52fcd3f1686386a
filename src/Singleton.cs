public class Singleton<T> where T : class, new()
{
	private static T Instance = null;

	public static T Inst
	{
		get
		{
			if(Instance == null)
				Instance = new T();

			return Instance;
		}
	}
}
