/*
 * Controls one stage button on the world map, whose GameObject name is its stage number. It
 * attaches a hidden name tag and picks a sprite from the player's progress and stored result. On
 * click it either shows a popup or starts two chained iTween moves: the camera travels to the
 * MoveObj marker, then the marker travels to this button. At the end, MoveObj's OnMoveComplete
 * receives the stage number.
 */
using UnityEngine;

public class LocationObj : MonoBehaviour {

	byte CurLocationObjIdx;
	GameObject TagObj;

	void Start () {
		// byte.Parse throws if the name is not a whole number from 0 to 255.
		CurLocationObjIdx = byte.Parse(transform.gameObject.name);
		if( CurLocationObjIdx < 0 || CurLocationObjIdx > 101){
			Debug.Log("CurLocationObjIdx: " + CurLocationObjIdx);
			return;
		}
		TagObj = Instantiate( UtilsUnity.LoadPrefab("Prefabs/StageNameTag"))as GameObject;
		if(TagObj == null){
			return;
		}
		TagObj.transform.parent = transform;
		// The tag sits 70 local units below the button at unit scale.
		TagObj.transform.localPosition = new Vector3(0,-70,0);
		TagObj.transform.localScale = new Vector3(1,1,1);
		TagObj.SetActive(false);
		Init();
	}

	public void Init(){
		UISprite spr = transform.GetComponent<UISprite>();
		if(spr == null){
			Debug.Log("spr: null");
			return;
		}
		UIButton btn = transform.GetComponent<UIButton>();
		if(btn == null){
			Debug.Log("btn: null");
			return;
		}
		// Stage 0 always gets the same sprite and no tag.
		if(CurLocationObjIdx == 0){
			spr.spriteName = "button31";
			UtilsUnity.ChangeBtnSprite(btn, "button31");
			if(TagObj != null){
				TagObj.SetActive(false);
			}
		}
		else if(User.stageidx+1 >= CurLocationObjIdx && CurLocationObjIdx != 0){
			// Stages up to stageidx+1 are reachable; for example, stageidx 4 opens stages 1 to 5,
			// and stage 5, the next unplayed one, gets its own sprite.
			if(User.stageidx+1 == CurLocationObjIdx ){
				spr.spriteName = "button25";
				UtilsUnity.ChangeBtnSprite(btn, "button25");
			}
			TagObj.SetActive(true);
			Transform stagetxt = TagObj.transform.FindChild("Text");
			if(stagetxt != null){
				UILabel lbl = stagetxt.GetComponent<UILabel>();
				if(lbl != null){
					lbl.text = transform.gameObject.name;
				}
			}
			// Any stored result of 1, 2 or 3 replaces the next-stage sprite; 0 leaves it as is.
			if(User.StageResult[CurLocationObjIdx] == 1 ){ //win
				spr.spriteName = "button3";
				UtilsUnity.ChangeBtnSprite(btn, "button3");
			}
			else if(User.StageResult[CurLocationObjIdx] == 2 ){ //lose 
				spr.spriteName = "button41";
				UtilsUnity.ChangeBtnSprite(btn, "button41");
			}
			else if(User.StageResult[CurLocationObjIdx] == 3 ){ //draw 
				spr.spriteName = "button42";
				UtilsUnity.ChangeBtnSprite(btn, "button42");
			}
		}
		else{
			// Stages beyond stageidx+1 are shown locked, with no tag.
			spr.spriteName = "button30";
			UtilsUnity.ChangeBtnSprite(btn, "button30");
		}
	}
	
	public void OnClicked(){
		if(transform.parent == null){
			return;
		}
		// 이전 출격정보가 없다면
		if( User.StageResult[CurLocationObjIdx] == 0 && User.stageidx+1 != CurLocationObjIdx) 
		{
			// A stage with no stored result that is not the next stage is refused with a popup.
			MonoSingleton<PopUpMgr>.Inst.Execute(PopUpType.None); // 이전 스테이지 팝업
			return;
		}
		
		// Stages above 90 also need StageMgr to report them open; if they are not, the stage
		// number itself is cast to the popup type.
		if(CurLocationObjIdx > 90  && ! Singleton<StageMgr>.Inst.IsStageOpen(CurLocationObjIdx))
		{
			MonoSingleton<PopUpMgr>.Inst.Execute((PopUpType)CurLocationObjIdx);
			return;
		}
		#region UI MoveCameraPos
		Camera cameraworld = MonoSingleton<MoveObj>.Inst.CameraWorld;
		// Zooms in before moving. The travel time equals the distance, so the camera moves one
		// unit per second.
		cameraworld.orthographicSize = 1.2f;
		MonoSingleton<MoveObj>.Inst.SetVisibleGameEnter(false);
		MonoSingleton<MoveObj>.Inst.enableautomove = true;
		float dist = Vector3.Distance(cameraworld.gameObject.transform.position, MonoSingleton<MoveObj>.Inst.transform.position);
		iTween.MoveTo(cameraworld.gameObject, iTween.Hash("position", MonoSingleton<MoveObj>.Inst.transform
		                                                  , "time", dist
		                                                  , "easetype", iTween.EaseType.linear
		                                                  , "oncompletetarget", gameObject
		                                                  , "oncompleteparams", dist
		                                                  , "oncomplete", "ExecuteMoveCamera"));
		#endregion
	}

	void ExecuteMoveCamera(float dist){
		// Finds this button again by name under its parent. It then moves the marker here in the
		// same time the camera leg took, while OnMoveUpdate keeps the camera on the marker.
		Transform target = transform.parent.FindChild(CurLocationObjIdx.ToString());
		if(target == null){
			return;
		}
		iTween.MoveTo(MonoSingleton<MoveObj>.Inst.gameObject, iTween.Hash("position", target
		                                                                  , "time", dist
		                                                                  , "easetype", iTween.EaseType.linear
		                                                                  , "onupdatetarget", MonoSingleton<MoveObj>.Inst.gameObject
		                                                                  , "onupdate", "OnMoveUpdate"
		                                                                  , "oncompletetarget", MonoSingleton<MoveObj>.Inst.gameObject
		                                                                  , "oncomplete", "OnMoveComplete"
		                                                                  , "oncompleteparams", CurLocationObjIdx));
	}
}
