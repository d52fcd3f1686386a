/*
 * Runs the lobby scene's front end: it sets up persistent objects, ad state and sound on start-up,
 * lets the player pan and zoom an orthographic camera over a lobby map sprite by drag, pinch or
 * scroll wheel, and routes UI buttons to the panel, sound and Google service singletons. Zoom
 * changes go through SetZoom, which clamps the camera size, and then MakeLimitXY, which recomputes
 * the pan bounds from that size and pulls the camera back inside them. MakeLine draws a line from
 * the current stage's location marker to the next one while the lobby panel is showing.
 */
using UnityEngine;
using System.Collections;
using System;

public class FrontEnd : UnityEngine.MonoBehaviour {
	[SerializeField]private Camera CameraWorld;
	[SerializeField]private UISprite sprLobby;
	[SerializeField]private GameObject Korea;
	LineRenderer Line;
	AsyncOperation AsyncState;
	
	private int MaxWidth;
	private int MaxHeight;
	private int MinX;
	private int MaxX;
	private int MinY;
	private int MaxY;

	bool Pressed;

	float MinZoom;
	float MaxZoom;
	float PrevDis;
	Vector3 PrevPos = Vector3.zero;
	float CurZoom = 1.2f;
	float ZoomSpeed = 1.5f;
	
	
	void Awake(){
	
		// The persistent helper object is found by name, so naming the new copy keeps later loads
		// of this scene from making a second one.
		GameObject o = UnityEngine.GameObject.Find("ScriptDontDestroy");
		if(o == null){
			GameObject go = UnityEngine.Object.Instantiate(UtilsUnity.LoadPrefab("Prefabs/ScriptDontDestroy")) as GameObject;
			go.name = "ScriptDontDestroy";
		}
		QualitySettings.vSyncCount = 0;  // VSync must be disabled
		Application.targetFrameRate = 60;
		
			Screen.SetResolution(720,1280,true);

		// The ad object is held in a static on User and kept across scene loads, so it is created
		// only the first time any FrontEnd wakes.
		if(User.ADObj == null){
			User.ADObj = new GameObject("GoogleMobileAdsDemoScript");
			User.ADObj.hideFlags = HideFlags.HideAndDontSave;
			DontDestroyOnLoad(User.ADObj);
			User.ADScript = User.ADObj.AddComponent<GoogleMobileAdsDemoScript>();
		}
		
		// A stage index of 0 is taken as nothing loaded yet, so saved user info is read only then.
		if(User.stageidx==0){
			User.LoadInfo();
		}

		if(User.Korea && Korea != null){
			Korea.SetActive(true);
			StartCoroutine(coKorea());
		}else if(Korea != null){
			Korea.SetActive(false);
		}
	
	}
	// Use this for initialization
	void Start () {
		ResetAD();
		MinZoom = 1;
		// The deepest zoom-out equals the lobby sprite's x scale, and the map's pixel size is
		// scaled by the same factor so the pan limits match what is drawn.
		MaxZoom = sprLobby.transform.localScale.x;
		
		MaxWidth =(int)(sprLobby.width*MaxZoom);
		MaxHeight =(int)(sprLobby.height*MaxZoom);
		// SetZoom must run before MakeLimitXY because the limits are computed from the camera's
		// orthographic size.
		SetZoom();
		MakeLimitXY();
		Line = ((GameObject)Instantiate(UtilsUnity.LoadPrefab("Prefabs/Line"))).GetComponent<LineRenderer>();
		
		if(User.firststart){
		}else{
			MakeLine();

		}
		Singleton<EffectHandler>.Inst.Init();
		
		MonoSingleton<SoundMgr>.Inst.StopBGMAll();
		MonoSingleton<SoundMgr>.Inst.PlayBGM(BackGroundMusic.Basic, true);
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)){
			if(MonoSingleton<PanelMgr>.Inst.IsActiveIntro()){
				MonoSingleton<PopUpMgr>.Inst.Execute(PopUpType.Finish);
			}else if(MonoSingleton<PanelMgr>.Inst.IsActiveLobby()){
				OnClickedChangeUI();
			}
		}

		if(MonoSingleton<PanelMgr>.Inst.IsActiveLobby() && !MonoSingleton<MoveObj>.Inst.enableautomove)
		{
			if( Input.touchCount >= 2 )
			{
				// The reference distance is taken only when a finger lands and is not updated
				// while moving, so zoom keeps changing at ZoomSpeed per second for as long as the
				// fingers stay closer or farther than where they started.
				if(Input.GetTouch(0).phase == TouchPhase.Began || Input.GetTouch(1).phase == TouchPhase.Began)
				{
					PrevDis = Vector2.Distance( Input.GetTouch(0).position, Input.GetTouch(1).position);
				}
				else if(Input.GetTouch(0).phase != TouchPhase.Ended && Input.GetTouch(1).phase != TouchPhase.Ended)
				{
					
					// Pinching in raises the orthographic size, which shows more of the map.
					if(Vector2.Distance( Input.GetTouch(0).position, Input.GetTouch(1).position) < PrevDis)
					{
						CurZoom += ZoomSpeed*Time.deltaTime;
					}
					else
					{
						CurZoom -= ZoomSpeed*Time.deltaTime;
					}
					
				}
				SetZoom();
				MakeLimitXY();
			}else if (Input.GetAxis("Mouse ScrollWheel") != 0 && User.mousetest ) // forward  back
			{
				if(Input.GetAxis("Mouse ScrollWheel")>0)
				{
					CurZoom += ZoomSpeed*Time.deltaTime;
				}
				else 
				{
					CurZoom -= ZoomSpeed*Time.deltaTime;
				}
				
				SetZoom();
				MakeLimitXY();
			}else if(Pressed ){
				// With PrevPos set in OnPress to the press-time mouse position plus camera
				// position, this equals the start camera position minus the pointer's movement in
				// pixels, so the map follows the finger.
				Vector3 target = -(Input.mousePosition-PrevPos);

				if(-MinX>target.x)
					{
						target.x = -(MinX-1);
					}
					if(MaxX<target.x)
					{
						target.x = MaxX-1;
					}
					if(-MinY>target.y)
					{
						target.y = -(MinY-1);
					}
					if(MaxY<target.y)
					{
						target.y = MaxY-1;
					}
				CameraWorld.transform.localPosition = target;
			}
		}
		
	}
	void OnApplicationQuit(){
	}
	void OnApplicationPause(){

 	}
	void OnApplicationFocus(bool focusStatus){
		if(focusStatus){
			// On regaining focus, the saved on/off flags are re-applied to the sound manager.
			if(!MonoSingleton<SoundMgr>.Inst.bgmonoff){
				MonoSingleton<SoundMgr>.Inst.StopBGMAll();
			}else{
				MonoSingleton<SoundMgr>.Inst.SoundOn(MonoSingleton<SoundMgr>.Inst.bgmonoff);
			}
			if(!MonoSingleton<SoundMgr>.Inst.seonoff){
				MonoSingleton<SoundMgr>.Inst.StopSEAll();
			}
		}
	}
	
	/// <summary>
	/// After 3 seconds the Korea object is hidden and the flag cleared, which re-enables the button
	/// handlers that return early while User.Korea is set.
	/// </summary>
	IEnumerator coKorea(){
		yield return new WaitForSeconds(3);
		Korea.SetActive(false);
		User.Korea = false;
	}
	public void OnPress()
	{
		Pressed = true;
		
		PrevPos = Input.mousePosition + CameraWorld.transform.localPosition;
	}
	public void OnRelease()
	{
		Pressed = false;
		PrevPos = -CameraWorld.transform.localPosition;
	}
	
	
	public void OnClickedChangeUI(){
		if(User.Korea)return;
		MonoSingleton<PanelMgr>.Inst.ChangePanel();
		
		if(MonoSingleton<PanelMgr>.Inst.IsActiveIntro()){
			// The intro panel shows no path, so the line is emptied; returning to the lobby
			// redraws it.
			Line.SetVertexCount(0);
		}else{
			MakeLine();
		}
	}
	
	/// <summary>
	/// From stage 11 on, an interstitial is requested with chance term out of 10, since rand is 0
	/// to 9. For stage 25, term is 3, so rand of 0, 1 or 2 enables it: 30%. Stages above 100 leave
	/// term at 0 and never enable it.
	/// </summary>
	void ResetAD(){
		if(User.ADScript != null && User.stageidx>10){
			int rand = UnityEngine.Random.Range(0, 10);
			int term = 0;
			if(User.stageidx<=20)term = 2;
			else if(User.stageidx<=30)term = 3;
			else if(User.stageidx<=40)term = 4;
			else if(User.stageidx<=50)term = 5;
			else if(User.stageidx<=60)term = 6;
			else if(User.stageidx<=70)term = 7;
			else if(User.stageidx<=80)term = 8;
			else if(User.stageidx<=90)term = 9;
			else if(User.stageidx<=100)term = 10;
		

			if(term>rand)
			{
				User.EnableAD = true;
				User.ADScript.DestroyInterstitial();
				User.ADScript.RequestInterstitial();
			}else{
				User.EnableAD = false;
			}
		
		}else{
			User.EnableAD = false;
		}
	}
	public void OnClickedBGM(){
		if(User.Korea)return;
		MonoSingleton<SoundMgr>.Inst.bgmonoff = !MonoSingleton<SoundMgr>.Inst.bgmonoff;

		if(!MonoSingleton<SoundMgr>.Inst.bgmonoff)
			MonoSingleton<SoundMgr>.Inst.StopBGMAll();
		else{
			MonoSingleton<SoundMgr>.Inst.SoundOn(MonoSingleton<SoundMgr>.Inst.bgmonoff);
			MonoSingleton<SoundMgr>.Inst.PlayBGM(BackGroundMusic.Basic, true);
		}

	}
	
	public void OnClickedSE(){
		if(User.Korea)return;
		MonoSingleton<SoundMgr>.Inst.seonoff = !MonoSingleton<SoundMgr>.Inst.seonoff;
		if(!MonoSingleton<SoundMgr>.Inst.seonoff)
			MonoSingleton<SoundMgr>.Inst.StopSEAll();

	
	}

	public void OnClickedLogin(){
		if(User.Korea)return;
		MonoSingleton<GoogleService>.Inst.Login();
		
	}

	public void OnClickedAchievement(){
		if(User.Korea)return;
		MonoSingleton<GoogleService>.Inst.ShowAchievement();
	}

	public void OnClickedLeaderBoard(){
		if(User.Korea)return;
		MonoSingleton<GoogleService>.Inst.ShowLeaderboard();
	}
	public void OnClickedGoIntro(){
	}
	
	public void OnClickedMail(){
		if(User.Korea)return;
		Application.OpenURL("http://blog.example/6");
	}
	public void OnClickedKorea(){
	}
	
	void MakeLimitXY(){
		// Pan room is the scaled map size minus the view size, halved for each side. With a
		// MaxWidth of 2000 and size 1.5, width is 2000 - 1080 = 920, so x is kept within about
		// ±459.
		int width = MaxWidth - (int)(720*CameraWorld.orthographicSize);
		int height = MaxHeight - (int)(1280*CameraWorld.orthographicSize);
		MinX = width/2;
		MaxX = width/2;
		MinY = height/2;
		MaxY = height/2;
		Vector3 target = CameraWorld.transform.localPosition;
		if(-MinX>target.x)
		{
			target.x = -(MinX-1);
		}
		if(MaxX<target.x)
		{
			target.x = MaxX-1;
		}
		if(-MinY>target.y)
		{
			target.y = -(MinY-1);
		}
		if(MaxY<target.y)
		{
			target.y = MaxY-1;
		}
		
		CameraWorld.transform.localPosition = target;
		
		
	}
	
	void SetZoom()
	{
		// While the intro panel is active, CurZoom is left unclamped and the camera size is
		// untouched.
		if(MonoSingleton<PanelMgr>.Inst.IsActiveIntro()){return;}
		
		if(CurZoom<MinZoom){CurZoom=MinZoom;}
		if(CurZoom>MaxZoom){CurZoom=MaxZoom;}
		
		CameraWorld.orthographicSize = CurZoom;
	}
	
	void RefreshLocationObjMark()
	{
		// Stages are laid out ten per group, so stage 35 is looked up as the child "Group3/35".
		SubRefreshLocationObjMark(1,10, "Group0/");
		SubRefreshLocationObjMark(11,20, "Group1/");
		SubRefreshLocationObjMark(21,30, "Group2/");
		SubRefreshLocationObjMark(31,40, "Group3/");
		SubRefreshLocationObjMark(41,50, "Group4/");
		SubRefreshLocationObjMark(51,60, "Group5/");
		SubRefreshLocationObjMark(61,70, "Group6/");
		SubRefreshLocationObjMark(71,80, "Group7/");
		SubRefreshLocationObjMark(81,90, "Group8/");
		SubRefreshLocationObjMark(91,100, "Group9/");
		
	}
	
	void SubRefreshLocationObjMark(int start, int end, string group)
	{
		
		
		Transform target = null;
		LocationObj tLocationObj = null;
		
		for(int i = start; i<=end; ++i){
			target = MonoSingleton<PanelMgr>.Inst.LobbyFindChild(group+i);
			// Missing children or children without a LocationObj are skipped.
			if(target == null)continue;
			
			tLocationObj = target.GetComponent<LocationObj>();
			
			if(tLocationObj==null)continue;
			
			tLocationObj.Init();
		}
		
		
	}
	
	void MakeLine(){
		
		if(Line == null)return;
		
		
		// The moving marker is placed on the current stage, and the line runs from it to the next
		// stage at z -1 on layer 8.
		MonoSingleton<MoveObj>.Inst.transform.position = MonoSingleton<PanelMgr>.Inst.GetPosLocationObj(User.stageidx);
		
		Line.SetVertexCount(2);
		Line.SetPosition(0, new Vector3(MonoSingleton<MoveObj>.Inst.transform.position.x, MonoSingleton<MoveObj>.Inst.transform.position.y, -1));
		
		
		Vector3 target = MonoSingleton<PanelMgr>.Inst.GetPosLocationObj(User.stageidx+1);
		target.z = -1;
		Line.SetPosition(1, target);
		Line.SetWidth(0.01f,0.01f);
		Line.SetColors(new Color(0.1f,0.1f,0.18f), new Color(0f, 0.11f, 0.11f));
		Line.transform.gameObject.layer = 8;
		
	}
}
