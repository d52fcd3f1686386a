/*
 * Spawns copies of the black hole prefab, either at a given point or, after a delay, on a named
 * iTweenPath that each copy travels at a given speed. The prefab is loaded once in Awake, and
 * every spawn method returns silently if that load failed.
 */
using UnityEngine;
using System.Collections;

public class BlackHoleMgr : MonoSingleton<BlackHoleMgr> {
	GameObject BlackHole;

	string BlackHolePath = "Prefabs/BlackHole";
	
	void Awake () {
		BlackHole = UtilsUnity.LoadPrefab(BlackHolePath);
		if(BlackHole == null){
			Debug.LogError("BlackHole == null");
		}
	}
	
	public void MakeBlackHole(Vector3 pos) {
		if(BlackHole == null){
			return;
		}
		Instantiate(BlackHole, pos, Quaternion.identity);
	}
	
	public void MakeBlackHole(float delay, int speed, string pathname) {
		if(BlackHole == null){
			return;
		}
		StartCoroutine(coMakeBlackHole(delay, speed, pathname));
	}
	
	public void MakeBlackHole(float delay, int speed, iTween.LoopType ltype, string pathname) {
		if(BlackHole == null){
			return;
		}
		StartCoroutine(coMakeBlackHole(delay, speed, ltype, pathname));
	}
	
	
	IEnumerator coMakeBlackHole(float delay, int speed, string pathname) {
		yield return new WaitForSeconds(delay);
		
		// Each new black hole starts at the path's first node, follows the whole path once, and
		// calls FinishedTravel on itself at the end.
		GameObject go = Instantiate(BlackHole, iTweenPath.GetPath(pathname)[0], Quaternion.identity)as GameObject;
		iTween.MoveTo(go, iTween.Hash("path",iTweenPath.GetPath(pathname)
		                              	,"speed",speed
		                              	,"easetype", iTween.EaseType.linear
		                              	,"oncomplete","FinishedTravel"
		                              	,"oncompletetarget",go));
	}
	
	IEnumerator coMakeBlackHole(float delay, int speed, iTween.LoopType ltype, string pathname) {
		yield return new WaitForSeconds(delay);
		
		GameObject go = Instantiate(BlackHole, iTweenPath.GetPath(pathname)[0], Quaternion.identity)as GameObject;
		// This overload repeats the path with the given loop type and sets no completion callback.
		iTween.MoveTo(go, iTween.Hash("path",iTweenPath.GetPath(pathname)
		                              ,"speed",speed
		                              ,"looptype",ltype
		                              ,"easetype", iTween.EaseType.linear));
	}
}
