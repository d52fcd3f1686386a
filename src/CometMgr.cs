/*
 * Loads three comet prefabs once in Awake and spawns them either as a still object at a given
 * position or, after a delay, as a copy that iTween moves along a named path. Both arrays are
 * indexed by the CometType value cast to int, so MakeComet depends on Awake having filled them. A
 * prefab that fails to load is logged and leaves its slot null.
 */
using UnityEngine;
using System.Collections;

public class CometMgr : MonoSingleton<CometMgr>
{
	//------------------------------------------------
	// Param
	//------------------------------------------------
	string[] CometPath;
	GameObject[] CometObj;

	//------------------------------------------------
	// Function
	//------------------------------------------------
	void Awake()
	{
		// Both arrays hold exactly three slots, so CometType values A, B and C must cast to
		// indexes 0 to 2 for the assignments below to stay in range.
		CometPath = new string[3];
		CometObj = new GameObject[3];

		CometPath[(int)CometType.A] = "Prefabs/Comet0";
		CometPath[(int)CometType.B] = "Prefabs/Comet1";
		CometPath[(int)CometType.C] = "Prefabs/Comet2";


		CometObj[(int)CometType.A] = UtilsUnity.LoadPrefab(CometPath[(int)CometType.A]);
		if (CometObj[(int)CometType.A] == null)
			Debug.LogError("CometObj[(int)CometType.A] == null");

		CometObj[(int)CometType.B] = UtilsUnity.LoadPrefab(CometPath[(int)CometType.B]);
		if (CometObj[(int)CometType.B] == null)
			Debug.LogError("CometObj[(int)CometType.B] == null");

		CometObj[(int)CometType.C] = UtilsUnity.LoadPrefab(CometPath[(int)CometType.C]);
		if (CometObj[(int)CometType.C] == null)
			Debug.LogError("CometObj[(int)CometType.C] == null");
	}

	public void MakeComet(CometType type, Vector3 pos)
	{
		// This checks the array itself, not the slot for the requested type.
		if (CometObj == null)
			return;

		//--------------------------------------
		// Generate
		//--------------------------------------
		GameObject go;
		go = (GameObject)Instantiate(CometObj[(int)type], pos, Quaternion.identity);
		if (go == null)
			return;

		//--------------------------------------
		// Particle off
		//--------------------------------------
		Transform trans = go.transform.GetChild(0);
		// Only the first child is hidden; the comet's root object stays active.
		if (trans != null)
			trans.gameObject.SetActive(false);
	}

	public void MakeComet(float delay, int speed, CometType ctype, iTween.LoopType ltype, string pathname)
	{
		if (CometObj == null)
			return;

		// The coroutine creates the comet later, so this call returns before the delay has passed.
		StartCoroutine(coMakeComet(delay, speed, ctype, ltype, pathname));
	}

	IEnumerator coMakeComet(float delay, int speed, CometType ctype, iTween.LoopType ltype, string pathname)
	{
		// wait delay
		yield return new WaitForSeconds(delay);

		// generate
		GameObject go;
		// The comet starts at the first point of the named path and then moves through every point
		// at the given speed with linear easing, repeating as the loop type says.
		go = (GameObject)Instantiate(CometObj[(int)ctype], iTweenPath.GetPath(pathname)[0], Quaternion.identity);

		// move
		iTween.MoveTo(go, iTween.Hash("path", iTweenPath.GetPath(pathname),
									 "speed", speed,
									 "looptype", ltype,
									 "easetype", iTween.EaseType.linear
									 ));

	}
}
