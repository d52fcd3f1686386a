/*
 * Holds the world-map marker that the camera follows and the Enter button shown beside it, and
 * loads the chosen stage's scene. LocationObj moves this object with iTween: OnMoveUpdate pulls
 * the camera along each frame, and OnMoveComplete records the stage number and shows Enter.
 * OnClickedGameEnter then maps that stage number to one of a fixed set of scene names and loads
 * it.
 */
using UnityEngine;

public class MoveObj : MonoSingleton<MoveObj> {
	[SerializeField]
	GameObject Loading;
	public Camera CameraWorld;

	/// <summary>
	/// Child named Enter, found in Start. If Start returned early it stays null, and OnMoveComplete
	/// and SetVisibleGameEnter then do nothing.
	/// </summary>
	GameObject GameEnter;
	byte CurLocation;

	/// <summary>
	/// Set while a marker move is in progress and cleared in OnMoveComplete.
	/// </summary>
	bool EnableAutoMove;

	public byte curlocation{
		get{
			return CurLocation;
		}
		set{
			CurLocation = value;
		}
	}

	public bool enableautomove{
		get{
			return EnableAutoMove;
		}
		set{
			EnableAutoMove = value;
		}
	}
	void Start () {
		if(CameraWorld == null){
			Debug.Log("Camera null");
			return;
		}
		if(transform.FindChild("Enter") == null){
			Debug.Log("Enter null");
			return;
		}
		// The loading screen stays hidden until a stage is entered.
		Loading.SetActive(false);
		GameEnter = transform.FindChild("Enter").gameObject;
		SetVisibleGameEnter(false);
		// The camera keeps its own z, so only x and y follow the marker.
		CameraWorld.transform.position = new Vector3(transform.position.x, transform.position.y, CameraWorld.transform.position.z);
	}
	
	void OnMoveUpdate(){
		enableautomove = true;
		CameraWorld.transform.position = new Vector3(transform.position.x, transform.position.y, CameraWorld.transform.position.z);
	}

	/// <summary>
	/// iTween passes in the stage number that LocationObj gave as oncompleteparams.
	/// </summary>
	void OnMoveComplete(byte locationidx){
		enableautomove = false;
		if(GameEnter == null){
			return;
		}
		curlocation = locationidx;
		GameEnter.transform.position = transform.position;
		// Places the Enter button up and to the right of the marker, in local units.
		GameEnter.transform.localPosition += new Vector3(140f, 90f, 0f);
		GameEnter.SetActive(true);
	}
	
	public void SetVisibleGameEnter(bool Value){
		if(GameEnter == null){
			return;
		}
		GameEnter.SetActive(Value);
	}
	
	public void OnClickedGameEnter(){
		// Checks User.stageidx; a value outside 0..100 stops entry before anything changes.
		if(User.stageidx < 0 || User.stageidx >= 101){
			Debug.Log("Warning: " + User.stageidx);
			return;
		}
		User.curstageidx = curlocation;
		Loading.SetActive(true);
		User.pathfinder = true;
        string StageName = "Empty";
		// Test mode, or any stage from 101 up, loads the test scene.
		if(User.Test || curlocation >= 101){ //>100스테이지는 테스트스테이지로
            StageName = "Test";
        }else if(curlocation == 1 || curlocation == 2 || curlocation == 17 || curlocation == 18 || curlocation == 19 
		         || curlocation == 20 || curlocation == 34 || curlocation == 42 || curlocation == 56 || curlocation == 58 
		         || curlocation == 86 || curlocation == 91 || curlocation == 92)
		{
            // Many stages share one scene; for example, stage 17 loads Swarm1-1.
            StageName = "1-1";
        }else if(curlocation == 3 || curlocation == 9 || curlocation == 21 || curlocation == 40 || curlocation == 41){
            StageName = "2-1";
        }else if(curlocation == 4 || curlocation == 5 || curlocation == 22 || curlocation == 33 || curlocation == 35 
				 || curlocation == 57 || curlocation == 59 || curlocation == 60){
            StageName = "2-2";
        }else if(curlocation == 6 || curlocation == 10 || curlocation == 11 || curlocation == 12 || curlocation == 13 
				 || curlocation == 14 || curlocation == 36 || curlocation == 87){
            StageName = "2-1-2";
        }else if(curlocation == 7 || curlocation == 8 || curlocation == 15 || curlocation == 23 || curlocation == 28 
				 || curlocation == 29 || curlocation == 32 || curlocation == 37 || curlocation == 38 || curlocation == 39 
				 || curlocation == 43 || curlocation == 66 || curlocation == 89){
            StageName = "2-2-2";
        }else if(curlocation == 16 || curlocation == 24 || curlocation == 25 || curlocation == 30 || curlocation == 31){
            StageName = "3-2-3";
        }else if(curlocation == 26){
            StageName = "1-4";
		}else if(curlocation == 27){
			StageName = "1-4#2";
		}else if(curlocation == 44 || curlocation == 45 || curlocation == 46 || curlocation == 47){
            StageName = "10";
        }else if(curlocation == 48 || curlocation == 49 || curlocation == 50 || curlocation == 51 || curlocation == 52){
            StageName = "10#2";
		}else if(curlocation == 53 || curlocation == 54 || curlocation == 55 || curlocation == 88 || curlocation == 98){
            StageName = "9";
        }else if(curlocation == 81 || curlocation == 82 || curlocation == 83 || curlocation == 84 || curlocation == 85 || curlocation == 90){
            StageName = "9#2";
		}else if(curlocation == 61 || curlocation == 62 || curlocation == 63 || curlocation == 64 || curlocation == 65){
            StageName = "20";
		}else if(curlocation == 67 || curlocation == 68 || curlocation == 69 || curlocation == 70 || curlocation == 71 || curlocation == 72 || curlocation == 73 || curlocation == 95 || curlocation == 96){
            StageName = "20#2";
        }else if(curlocation == 74 || curlocation == 75 || curlocation == 76 || curlocation == 77 || curlocation == 78 || curlocation == 79 || curlocation == 80){
            StageName = "20#3";
        }else if(curlocation == 93 || curlocation == 94 || curlocation == 97 || curlocation == 99 || curlocation == 100){
            // These stages load SwarmEmpty, the same scene as the starting value.
            StageName = "Empty";
        }
        else{
			// An unlisted stage returns without loading a scene, but curstageidx has already been
			// set and the loading screen is already showing.
			return;
		}

         // The scene name is Swarm plus the chosen suffix, so stage 4 loads Swarm2-2.
         Application.LoadLevel("Swarm"+StageName); //게임씬으로

    }
}
