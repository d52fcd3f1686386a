using UnityEngine;

public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T Instance = null;

	public static T Inst
	{
		get
		{
			if(Instance == null)
			{
				Instance = Object.FindObjectOfType<T>(true);

				if(Instance == null)
					Instance = new GameObject(typeof(T).Name).AddComponent(typeof(T)) as T;
			}

			return Instance;
		}
	}
}
