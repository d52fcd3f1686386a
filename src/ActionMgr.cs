/*
 * Runs a queue of tutorial guide steps. Each step shows a guide prefab with text next to a planet,
 * next to an item, or at a fixed position. A step ends when ProcessAction reports the ActionType
 * that the step waits for. AddAction creates the two guide objects lazily and starts the first
 * step 5 s after the queue goes from empty to one entry; after that, ProcessAction removes the
 * finished step and starts the next one at once. GuideS shows every queued step, while GuideE is
 * only hidden here or set through ForcedTextE.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ActionMgr : MonoSingleton<ActionMgr> {
	
	GameObject GuideS;
	GameObject GuideE;

	string GuidePath = "Prefabs/Guide";

	/// <summary>
	/// Non-generic queue of BaseAction objects; the head is the step being shown.
	/// </summary>
	Queue ActionQueue;

	// Use this for initialization
	void Awake () {
		ActionQueue = new Queue();
	}

	IEnumerator coActionMgr() {
		yield return new WaitForSeconds(5f);
		StartAction();
	}

	public void AddAction(BaseAction action){
		if(action == null){
			return;
		}

		ActionQueue.Enqueue(action);
		if(GuideS == null){
			GuideS = Instantiate(UtilsUnity.LoadPrefab(GuidePath))as GameObject;
			GuideS.SetActive(false);
		}
		if(GuideE == null){
			GuideE = Instantiate(UtilsUnity.LoadPrefab(GuidePath))as GameObject;
			GuideE.SetActive(false);
		}
		if(GuideS == null || GuideE == null){
			Debug.LogError("Guide == null");
		}

		// A count of 1 means this was the only entry, so only then is the delayed first step
		// started; later entries wait for ProcessAction.
		if(ActionQueue.Count == 1){
			StartCoroutine("coActionMgr");
		}
	}

	public void ProcessAction(ActionType type){
		if(ActionQueue == null || ActionQueue.Count <= 0){
			return;
		}

		//활성화된 가이드 setactive false
		BaseAction ba = ActionQueue.Peek() as BaseAction;
		if(ba == null){
			return;
		}

		// Only the head step's matching end type finishes it; any other type is ignored.
		if(ba.EndType == type){
			ActionQueue.Dequeue();

			// Stops the ping-pong tween before hiding, so the next step starts from a still guide.
			if(GuideS.activeSelf){
				iTween.Stop(GuideS);
			}
			if(GuideE.activeSelf){
				iTween.Stop(GuideE);
			}
			GuideS.SetActive(false);
			GuideE.SetActive(false);

			if(ActionQueue.Count == 0){
				return;
			}

			BaseAction pa = ActionQueue.Peek() as BaseAction;
			if(pa == null){
				return;
			}
			if(pa.StartType == ActionType.Planet){
				StartAction();
			}else if(pa.StartType == ActionType.Item){
				ActionItem ai = pa as ActionItem;
				if(ai == null){
					return;
				}
				// For item steps the name is filled in now from ItemMgr's current item, because
				// ExecAction(ActionItem) parses Name as an item number.
				ai.Name = MonoSingleton<ItemMgr>.Inst.GetItem().name;
				StartAction();
			}else if(pa.StartType == ActionType.Text){
				StartAction();
			} 
		}
	}

	/// <summary>
	/// Shows any text on GuideS outside the queue; returns false only if the guide could not be
	/// created. ForcedTextE does the same with GuideE.
	/// </summary>
	public bool ForcedTextS(Vector3 pos, string text){
		if(GuideS == null){
			GuideS = Instantiate(UtilsUnity.LoadPrefab(GuidePath))as GameObject;
			GuideS.SetActive(false);
		}
		if(GuideS == null){
			return false;
		}
		GuideS.SetActive(true);
		GuideS.transform.position = pos;
		Transform mtext = GuideS.transform.FindChild("Text");
		TextMesh frontText = mtext.GetComponent<TextMesh>();
		frontText.text = text;
		return true;
	}

	public bool ForcedTextE(Vector3 pos, string text){
		if(GuideE == null){
			GuideE = Instantiate(UtilsUnity.LoadPrefab(GuidePath))as GameObject;
			GuideE.SetActive(false);
		}
		if(GuideE == null){
			return false;
		}
		GuideE.SetActive(true);
		GuideE.transform.position = pos;
		Transform mtext = GuideE.transform.FindChild("Text");
		TextMesh frontText = mtext.GetComponent<TextMesh>();
		frontText.text = text; 
		return true;
	}

	void StartAction(){
		if(ActionQueue == null || ActionQueue.Count <= 0){
			return;
		}
		BaseAction ba = ActionQueue.Peek() as BaseAction;
		if(ba == null){
			return;
		}
		// Dispatch compares the exact runtime type with types looked up by name, so a subclass of
		// these types matches none of the branches.
		if(ba.GetType() == System.Type.GetType ("ActionPlanet")){
			#region Guide
			//캐스팅
			ActionPlanet ap = ba as ActionPlanet;
			ExecAction(ap);
			#endregion
		}else if(ba.GetType() == System.Type.GetType ("ActionItem")){
			#region Guide
			//캐스팅
			ActionItem ai = ba as ActionItem;
			ExecAction(ai);
			#endregion
		}else if(ba.GetType() == System.Type.GetType ("ActionText")){ 
			#region Guide
			//캐스팅
			ActionText at = ba as ActionText;
			ExecAction(at);
			#endregion
		}
	}

	bool ExecAction(ActionPlanet action){
		Planet planet = MonoSingleton<PlanetMgr>.Inst.GetPlanetByIdx(action.Idx);		
		if(planet == null){
			return false;
		}
		
		GuideS.SetActive(true);
		// The guide is placed 5 units to the right of the planet, and the tween later swings it to
		// that x plus PingPongGapX.
		GuideS.transform.position = new Vector3(planet.transform.position.x+5, planet.transform.position.y, planet.transform.position.z);
		Transform mtext = GuideS.transform.FindChild("Text");
		TextMesh frontText = mtext.GetComponent<TextMesh>();
		frontText.text = action.Text;
		
		// Started by name with one argument, which is passed as the float GapX.
		StartCoroutine("coExecAction", GuideS.transform.position.x+action.PingPongGapX);
		
		return true;
	}
	
	bool ExecAction(ActionItem action){
		GameObject item = MonoSingleton<ItemMgr>.Inst.GetItem(int.Parse(action.Name));
		if(item == null){
			return false;
		}
		
		GuideS.SetActive(true);
		GuideS.transform.position = new Vector3(item.transform.position.x+5, item.transform.position.y, item.transform.position.z);
		Transform mtext = GuideS.transform.FindChild("Text");
		TextMesh frontText = mtext.GetComponent<TextMesh>();
		frontText.text = action.Text;
		
		StartCoroutine("coExecAction", GuideS.transform.position.x+action.PingPongGapX);
		
		return true;
	}
	
	bool ExecAction(ActionText action){
		// Text steps start no tween, so the guide stays still.
		GuideS.SetActive(true);
		GuideS.transform.position = action.Pos;
		Transform mtext = GuideS.transform.FindChild("Text");
		TextMesh frontText = mtext.GetComponent<TextMesh>();
		frontText.text = action.Text; 
		
		return true;
	}
	
	IEnumerator coExecAction(float GapX){
		// After 1 s the guide moves linearly to GapX over 3 s and back, looping until
		// ProcessAction stops it.
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GuideS, iTween.Hash(
			"x", GapX,
			"time", 3f,
			"loopType", iTween.LoopType.pingPong,
			"easetype", iTween.EaseType.linear));
	}
}
