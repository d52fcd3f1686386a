using UnityEngine;

public class Swarm : MonoBehaviour
{
	[SerializeField] Camera 	CameraWorld = null;
	[SerializeField] Material[]	SkyBoxes = null;
	
	LineRenderer 		Line = null;
	GameObject 			PickObj = null;
	GameObject 			TargetObj = null;
	bool 				StartFlag = false;
	int 				LineCount = 0;
	int[] 				PlanetIdxForLine;
	bool 				Pressed = false;
	int 				TargetIndicator = -1;
	
	Vector3 			PrevPos = Vector3.zero;
	
	int 	MinX = 10, MaxX = 35;
	int 	MinZ = 10, MaxZ = 45;
	int 	TestSkyIdx;

	void Awake()
	{	
		var ScriptDontDestroy = GameObject.Find("ScriptDontDestroy");
		
		if( ScriptDontDestroy == null )
		{
			var inst = GameObject.Instantiate(UtilsUnity.LoadPrefab("Prefabs/ScriptDontDestroy")) as GameObject;
			inst.name = "ScriptDontDestroy";
		}
		
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 60;
		Screen.SetResolution( 720, 1280, true );
		
		if( User.stageidx == 0 ) 
		{
			User.LoadInfo();
		}
		
		User.ShipCount = 0;
		User.ShipRemoveCount = 0;
		User.FlyShipCount = 0;
		
		Singleton<StageMgr>.Inst.Init();
		Singleton<EffectHandler>.Inst.Init();
	}	
	
	void Start() 
	{	
		if( User.stageidx < 0 )
		{
			Debug.Log("User.stageidx Invalid");
			return;
		}
		
		if( User.ADScript != null )
		{
			if( User.EnableAD == true )
			{
				User.ADScript.ShowInterstitial();
				User.EnableAD = false;
			}
		}
		
		PlanetIdxForLine = new int[20];
		for( int i = 0; i < 20; i++ )
		{
			PlanetIdxForLine[i] = -1;
		}		
		
		Singleton<StageMgr>.Inst.LoadStage();
		
		Line = (GameObject.Instantiate(UtilsUnity.LoadPrefab("Prefabs/Line")) as GameObject).GetComponent<LineRenderer>();
		
		if( SkyBoxes != null )
		{
			if( SkyBoxes.Length == 7 )
			{
				TestSkyIdx = Random.Range( 0, 7 );
				RenderSettings.skybox = SkyBoxes[TestSkyIdx];
			}
		}
		
		PlayStart();
		Singleton<StageMgr>.Inst.starttime = Time.time;
		
		MonoSingleton<SoundMgr>.Inst.StopBGMAll();
		MonoSingleton<SoundMgr>.Inst.PlayBGM( BackGroundMusic.Basic, true );
	}
	
	void OnDestroy()
	{

	}
	
	void Update() 
	{
		if( ! StartFlag ) return;
		if( MonoSingleton<MsgBoxMgr>.Inst.enable ) return;
		
		if( Input.GetKeyDown(KeyCode.Escape) && ! MonoSingleton<MsgBoxMgr>.Inst.enable )
		{
			MonoSingleton<MsgBoxMgr>.Inst.ExecuteMsg( MsgBoxType.Finish );
		}
				
		if( Input.GetMouseButtonDown(0) )
		{
			Ray ray = Camera.main.ScreenPointToRay( Input.mousePosition );
			
			if( PickObj != null )
			{
				if( PickObj.CompareTag("Planet") )
				{
					PickObj.transform.renderer.material.shader = Shader.Find(MonoSingleton<PlanetMgr>.Inst.ShaderNormal);
				}
			}
						
			RaycastHit hit;
			if( Physics.Raycast(ray, out hit, 100) )
			{
				if( hit.collider.gameObject == null ) return;
				
				PickObj = hit.collider.gameObject;
				
				if( PickObj.CompareTag("Planet") )
				{
					var Planet = PickObj.GetComponent<Planet>();
					
					if( Singleton<StageMgr>.Inst.type == StageType.TouchPlanet )
					{
						var LeftPlanet = MonoSingleton<PlanetMgr>.Inst.GetPlanets()[1];
						if( LeftPlanet != null && LeftPlanet.level == 0 )
						{
							LeftPlanet.level = 1;	
							LeftPlanet.curcapacity = UnityEngine.Random.Range(LeftPlanet.maxcapacity/2, LeftPlanet.maxcapacity);
							MonoSingleton<ActionMgr>.Inst.ProcessAction(ActionType.MouseDownPlanet);
							return;
						}
						
						var RightPlanet = MonoSingleton<PlanetMgr>.Inst.GetPlanets()[0];
						if( RightPlanet != null && RightPlanet.level == 0 )
						{
							RightPlanet.level = 1;
							RightPlanet.curcapacity = UnityEngine.Random.Range(0, RightPlanet.maxcapacity);
							MonoSingleton<ActionMgr>.Inst.ProcessAction(ActionType.MouseDownPlanet);
							return;
						}
					}
					
					PickObj.transform.renderer.material.shader = Shader.Find(MonoSingleton<PlanetMgr>.Inst.ShaderSelect);
							
					LineUpdate( PickObj.transform.position );
					PlanetIdxForLine[LineCount - 1] = Planet.index;
					
					MonoSingleton<ActionMgr>.Inst.ProcessAction(ActionType.MouseDownPlanet);
				}
				else if( PickObj.CompareTag("Ship") )
				{
					
				}
				else if( PickObj.CompareTag("Item") )
				{
					MonoSingleton<ActionMgr>.Inst.ProcessAction(ActionType.MouseDownItem);
				}
			} 
			
			if( PickObj == null )
			{
				Pressed = true;
				PrevPos = Input.mousePosition;
			}
		}
		else if( Input.GetMouseButton(0) )
		{
			if( PickObj != null )
			{
				Ray ray = Camera.main.ScreenPointToRay( Input.mousePosition );

				RaycastHit hit;
				if( Physics.Raycast(ray, out hit, 100) )
				{				
					if( hit.collider.gameObject == null ) return;
					if( PickObj == hit.collider.gameObject ) return;
					
					if( hit.collider.CompareTag("Planet") )
					{				
						Planet TargetPlanet = hit.collider.gameObject.GetComponent<Planet>();
						if( TargetPlanet != null )
						{
							MultiPlanetOneTarget( TargetPlanet );
							
							MonoSingleton<PlanetMgr>.Inst.ResetShader();
							MonoSingleton<ItemMgr>.Inst.ResetShader();
							
							Planet p = null;
							for( int i = 0; i < LineCount; i++ )
							{
								p = MonoSingleton<PlanetMgr>.Inst.GetPlanetByIdx( PlanetIdxForLine[i] );
								if( p != null )
								{
									p.transform.renderer.material.shader = Shader.Find(MonoSingleton<PlanetMgr>.Inst.ShaderSelect);	
								}
							}				
							
							p = MonoSingleton<PlanetMgr>.Inst.GetPlanetByIdx(TargetIndicator);
							if( p != null ) p.transform.renderer.material.shader = Shader.Find(MonoSingleton<PlanetMgr>.Inst.ShaderSelect);
							
						}
						
					}
					else if( hit.collider.CompareTag("Item") )
					{
						Item TargetItem = hit.collider.gameObject.GetComponent<Item>();
						if( TargetItem != null )
						{			
							MonoSingleton<PlanetMgr>.Inst.ResetShader();
							MonoSingleton<ItemMgr>.Inst.ResetShader();
							
							TargetItem.transform.renderer.material.shader = Shader.Find(MonoSingleton<ItemMgr>.Inst.ShaderSelect);
							
							LineCount = 2;
							Line.SetVertexCount( LineCount );			
							Line.SetPosition( 0, PickObj.transform.position);
							Line.SetPosition( 1, TargetItem.transform.position);
						}
					}
				}
			}
			else if( Pressed )
			{
				Vector3 newpos = PrevPos - Input.mousePosition;
				newpos.x = (PrevPos.y - Input.mousePosition.y) *  Time.deltaTime;
				newpos.y = 0.0f;
				newpos.z = (Input.mousePosition.x - PrevPos.x) *  Time.deltaTime;
				newpos += CameraWorld.transform.localPosition;
				
				newpos.x = Mathf.Max(MinX, Mathf.Min(MaxX, newpos.x));
				newpos.z = Mathf.Max(MinZ, Mathf.Min(MaxZ, newpos.z));
				
				CameraWorld.transform.localPosition = newpos; 
				PrevPos = Input.mousePosition;
			}
		}
		else if( Input.GetMouseButtonUp(0) )
		{
			MonoSingleton<ItemMgr>.Inst.ResetShader();
			MonoSingleton<PlanetMgr>.Inst.ResetShader();
			TargetIndicator = -1;
			LineCount = 0;
			Line.SetVertexCount(LineCount);
			
			for( int i = 0; i < 20; i++ )
			{
				PlanetIdxForLine[i] = -1;
			}
			
			Pressed = false;
			
			Ray ray = Camera.main.ScreenPointToRay( Input.mousePosition );

			RaycastHit hit;
			if( Physics.Raycast(ray, out hit, 100) )
			{
				if( hit.collider.gameObject == null ) return;
				
				if( PickObj != null )
				{
					if( PickObj == hit.collider.gameObject )
					{
						if( PickObj.CompareTag("Planet") )
						{
							Planet SrcPlanet = PickObj.GetComponent<Planet>();
							if( SrcPlanet.owner == PlanetOwner.My )
							{
								SrcPlanet.UpdateReadyShip();
							}
							else
							{
								TargetObj = hit.collider.gameObject;
								MoveShips();
							}
							
							MonoSingleton<ActionMgr>.Inst.ProcessAction(ActionType.MouseUpPlanet);
							PickObj = null;
						}
						else if( PickObj.CompareTag("Item") )
						{
							TargetObj = hit.collider.gameObject;
							
							MonoSingleton<ActionMgr>.Inst.ProcessAction(ActionType.MouseUpItem);
							MoveShips();
						
							PickObj = null;
						}
					}
					else
					{
						TargetObj = hit.collider.gameObject;
						
						if( PickObj.CompareTag("Planet") && TargetObj.CompareTag("Planet") )
						{
							Planet SrcPlanet = PickObj.GetComponent<Planet>();
							Planet DstPlanet = TargetObj.GetComponent<Planet>();
							
							if( SrcPlanet.owner == PlanetOwner.My && DstPlanet.owner != PlanetOwner.My )
							{
								if( Singleton<StageMgr>.Inst.GetCurPlayerInfo(PlanetOwner.My).missile > 0 )
								{
									MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.Missile, SrcPlanet.owner, SrcPlanet.transform.position, DstPlanet.transform.position, Vector3.zero, EffectOffsetType.None);
									Singleton<StageMgr>.Inst.RemoveCurPlayerInfo(PlanetOwner.My, ItemType.Missile);
									PickObj = null;
									TargetObj = null;
								}
								else
								{
									PickObj = null;
									TargetObj = null;
								}
							}
							else if( SrcPlanet.owner == PlanetOwner.My && DstPlanet.owner == PlanetOwner.My )
							{
								MoveShips(SrcPlanet, DstPlanet);
								
								PickObj = null;
								TargetObj = null;
							}

							MonoSingleton<ActionMgr>.Inst.ProcessAction(ActionType.MouseUpPlanet);
						}
						else if( TargetObj.CompareTag("Item") )
						{
							MonoSingleton<ActionMgr>.Inst.ProcessAction(ActionType.MouseUpItem);
						}
					}
				}
			}
			else
			{
				PickObj = null;
				TargetObj = null;
			}
		}
	}

	void OnApplicationQuit()
	{

	}
	
	void OnApplicationPause()
	{

	}
	
	void OnApplicationFocus(bool focusStatus) 
	{
		if(true == focusStatus)
		{
			if( ! MonoSingleton<SoundMgr>.Inst.bgmonoff )
			{
				MonoSingleton<SoundMgr>.Inst.StopBGMAll();
			}
			else
			{
				MonoSingleton<SoundMgr>.Inst.SoundOn( MonoSingleton<SoundMgr>.Inst.bgmonoff );
			}
			
			if( ! MonoSingleton<SoundMgr>.Inst.seonoff )
			{
				MonoSingleton<SoundMgr>.Inst.StopSEAll();
			}
		}
	}		
	
	public void OnClickedSkyBoxes()
	{
		if( SkyBoxes == null ) return;
		if( SkyBoxes.Length != 7 ) return;
		
		RenderSettings.skybox = SkyBoxes[TestSkyIdx++];
		if( TestSkyIdx > 6 ) TestSkyIdx = 0;
	}
	
	public void OnDirectFinished()
	{
		StartFlag = true;
	}
	
	public void OnClickedBack()
	{
		Application.LoadLevel("FrontEnd");
	}

	void MoveShips()
	{
		// Both ends must still be set, because some release paths clear them before this call.
		if( PickObj == null || TargetObj == null) return;
		
		for( var i = 0; i < MonoSingleton<PlanetMgr>.Inst.GetPlanets().Count; i++ )
		{
			var Planet = MonoSingleton<PlanetMgr>.Inst.GetPlanets()[i];
			if( Planet.owner == PlanetOwner.My )
			{
				if( TargetObj.CompareTag("Planet") )
				{
					Planet TargetPlanet = TargetObj.GetComponent<Planet>();
					
					MonoSingleton<ShipMgr>.Inst.MoveShips( Planet.readyship, Planet, TargetObj.transform.position, TargetPlanet.index );
				}
				else if( TargetObj.CompareTag("Item") )
				{
					// Item targets pass 255 in place of a planet index.
					MonoSingleton<ShipMgr>.Inst.MoveShips( Planet.readyship, Planet, TargetObj.transform.position, 255 );
				}
				
				Planet.curcapacity -= Planet.readyship;
				Planet.readyship = 0;
			}
		}
		
		PickObj.transform.renderer.material.shader = Shader.Find(MonoSingleton<PlanetMgr>.Inst.ShaderNormal);
		TargetObj.transform.renderer.material.shader = Shader.Find(MonoSingleton<PlanetMgr>.Inst.ShaderNormal);
		PickObj = null;
		TargetObj = null;
	}
	
	void MoveShips( Planet StartP, Planet EndP )
	{
		if( StartP.readyship <= 0 ) return;
		
		MonoSingleton<ShipMgr>.Inst.MoveShips( StartP.readyship, StartP, TargetObj.transform.position, EndP.index );
		
		StartP.curcapacity -= StartP.readyship;
		StartP.readyship = 0;
		
		PickObj.transform.renderer.material.shader = Shader.Find(MonoSingleton<PlanetMgr>.Inst.ShaderNormal);
		TargetObj.transform.renderer.material.shader = Shader.Find(MonoSingleton<PlanetMgr>.Inst.ShaderNormal);
		
		PickObj = null;
		TargetObj = null;
	}
	
	void PlayStart()
	{
		CameraWorld.transform.localPosition = Vector3.zero;
		CameraWorld.transform.localEulerAngles = new Vector3(-50f,0,0);
		iTween.RotateTo(CameraWorld.gameObject, iTween.Hash("x", 90f, "y", 90f, "delay", 1.0f, "time", 4.0f, "easetype", iTween.EaseType.linear));
		
		var CameraEndPos = new Vector3(0f, 50f, 0f);
		if( User.curstageidx >= 74 && User.curstageidx <= 80 )
		{
			CameraEndPos = new Vector3(26f, 50f, 31f);
		}
		else if( User.curstageidx >= 61 && User.curstageidx <= 65 )
		{
			CameraEndPos = new Vector3(27f, 50f, 27f);
		}
		else if( ( User.curstageidx >= 81 && User.curstageidx <= 85 ) || User.curstageidx == 90 )
		{
			CameraEndPos = new Vector3(27f, 50f, 25f);
		}
		else if( User.curstageidx == 99 )
		{
			CameraEndPos = new Vector3(20f, 50f, 10f);
		}
		else
		{
			CameraEndPos = new Vector3(20f, 50f, 20f);
		}
		
		iTween.MoveTo(CameraWorld.gameObject, iTween.Hash("position", CameraEndPos, "delay", 1.0f, "time", 4.0f, "easetype", iTween.EaseType.linear, "oncompletetarget", this.gameObject, 
			"oncomplete", "OnDirectFinished"));
	}
	
	void ResetShader()
	{
	}
	
	void LineUpdate( Vector3 Pos )
	{
		Line.SetVertexCount( ++LineCount );			
		Line.SetPosition( LineCount - 1, Pos);
	}
	
	void OnePlanetOneTarget( Planet P )
	{
		if( P.owner == PlanetOwner.My ) return;
		
		Line.SetVertexCount( 2 );			
		Line.SetPosition( 1, P.gameObject.transform.position);
	}
	
	void OnePlanetMultiTarget( Planet P )
	{
		
	}
	
	void MultiPlanetOneTarget( Planet P )
	{
		for(int i = 0; i < LineCount ; i++)
		{
			if( PlanetIdxForLine[i] == P.index ) 
			{
				return;
			}
		}
		
		if( P.owner == PlanetOwner.My )							// MyPlanet
		{
			if( TargetIndicator == -1 )
			{
				LineUpdate( P.gameObject.transform.position );
				PlanetIdxForLine[LineCount - 1] = P.index;
				
				TargetIndicator = -1;	
			}
			else				// 목적지 MyPlanet으로 선을 그리는 경우
			{
				Line.SetPosition( LineCount - 1, P.transform.position);
				PlanetIdxForLine[LineCount - 1] = P.index;
				
				TargetIndicator = -1;
			}
		}
		else													// EnemyPlanet(outter or inner)
		{
			if( TargetIndicator == -1 )
			{
				LineUpdate( P.gameObject.transform.position );
				TargetIndicator = P.index;	
			}
			else
			{
				TargetIndicator = P.index;
				if( TargetIndicator == -1 )
				{
					Line.SetPosition( LineCount - 1, P.transform.position);	
				}
				else
				{
					Line.SetPosition( LineCount - 1, P.transform.position);
				}
			}
		}
		
	}
	
	void MultiPlanetMultiTarget( Planet P )
	{
		
	}
}
