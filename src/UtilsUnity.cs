/*
 * Loads GameObject prefabs from Resources, giving null when the path is absent or holds another
 * type, and sets a button's normal sprite name, skipping null buttons.
 */
using UnityEngine;

public static class UtilsUnity
{
	public static GameObject LoadPrefab(string path)
	{
		return Resources.Load(path, typeof(GameObject)) as GameObject;
	}

	public static void ChangeBtnSprite(UIButton btn, string spritename)
	{
		if(btn == null)
			return;

		btn.normalSprite = spritename;
	}
}
