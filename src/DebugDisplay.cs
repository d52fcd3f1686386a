using UnityEngine;

public class DebugDisplay : MonoSingleton<DebugDisplay>
{
	private string StrA = "";

	public string TextA
	{
		get { return StrA; }
		set
		{
			StrA = value;
			Debug.Log(StrA);
		}
	}

	void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}
}
