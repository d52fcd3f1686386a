/*
 * A planet that stores ships for an owner, grows them over time and is fought over. The production
 * setter starts a repeating InProductionUp that adds ships. LevelUp schedules InCheckLevelUp,
 * which raises level, production and capacity up to limitlevel. The capacity and ready-ship
 * setters clamp their values and redraw the 3D label. OnTriggerEnter handles missiles, comets and
 * ships, and ProcessAttack turns hits into ship losses and a change of owner. Several of these
 * rules change with the stage type.
 */
using UnityEngine;

public class Planet : MonoBehaviour
{
	// Index
	private int Index					=-1;
	
	// Level
	private int Level					=0;
	
	// 레벨 제한
	private int LimitLevel				=1;
	
	// 최대 수용 가능 Ship 양
	private int MaxCapacity				=0;
	
	// 현재 수용 가능 Ship 양
	private int CurCapacity				=0;
	
	// Ready 상태의 Ship 양
	private int ReadyShip				=0;
	
	// 자동 생산 속도
	private float Production			=0;
	
	// 방어력
	private int Defense					=1;
	
	// 계산된 방어력
	private int CalcDefense				=0;
	
	// 소유권
	private PlanetOwner Owner			=PlanetOwner.Max;
    	
    // 중립 행성 AI 상속 체크
    private bool[] CheckNeutralityAIOwner;
    
	// 3D Label Mesh
	private TextMesh TMesh;
	
	// 3D Label Shawdow Mesh
	private TextMesh TShadowMesh;
	
	// 우주 정거장
	private Transform TrnStation;
	
	// Station Animation
	private Animation AniStation;
	
	// 발 밑에 쏘는 레벨업 글자
	private TextMesh TLevelup;
	
	// 방어 Ring
	private Transform RingHalo;
	
	public int index
	{
		get { return Index;}
		
		set { Index							=value;}
	}
	
	public int level
	{
		get
		{
			return Level;
		}
		set
		{
			// Rejects 10 or more, the current level (so LevelUp is not retriggered) and anything
			// above limitlevel. With limitlevel 3, setting 4 is ignored.
			if( value+1>=11 )
				return;
			
			if( value==Level )
				return;
			
			if( value>limitlevel )
				return;
			
			Level							=value;
			LevelUp();
			
			Update3DText();
		}
	}
	
	public int limitlevel
	{
		get { return LimitLevel;}
		
		set { LimitLevel					=value;}
	}
	
	public int maxcapacity
	{
		get { return MaxCapacity;}
		
		set
		{
			MaxCapacity					=value;
			// Adds the planet's scale share on top. With localScale.x 0.15, setting 100 stores 100
			// + 15 = 115. Awake keeps the scale between 0.09 and 0.2.
			MaxCapacity					+=(int)(MaxCapacity*transform.localScale.x);
		}
	}
	
	public int curcapacity
	{
		get { return CurCapacity;}
		
		set
		{
			// Owners at or after Neutrality in PlanetOwner leave the count unchanged.
			if( owner>=PlanetOwner.Neutrality )
				return;
			
			// In BombMaxCapacity stages going over capacity blows the planet up; otherwise the
			// value is clamped, and negatives become 0.
			if( value>maxcapacity )
			{
				if(Singleton<StageMgr>.Inst.type==StageType.BombMaxCapacity)
				{
					ProcessDestroy();
					Destroy(transform.gameObject);
					return;
				}
				else
					value = maxcapacity;
			}
			
			else if( value<0 )
				value						=0;
			
			CurCapacity						=value;
			
			// Goes through the readyship setter, so ready ships never exceed the new count.
			if( readyship>CurCapacity )
				readyship					=CurCapacity;
			
			Update3DText();
		}
	}
	
	public int readyship
	{
		get { return ReadyShip;}
		
		set
		{
			if( value>curcapacity )
				return;
			
			ReadyShip						=value;
			Update3DText();
		}
	}
	
	public float production
	{
		get { return Production;}
		
		set
		{
			// Production is the tick interval in seconds, offset by 0.2 minus the scale. With
			// scale 0.15, a speed of 1.0 becomes 1.05; at scale 0.2 it stays 1.0.
			if( owner==PlanetOwner.Neutrality )
				return;
			
			Production						=value;
			Production						+=(0.2f-transform.localScale.x);
			// Cancelling first makes a new value restart the single timer instead of adding a
			// second one. NoProduction50UnderLose stages and Bomb planets keep no timer.
			CancelInvoke("InProductionUp");
			if(Singleton<StageMgr>.Inst.type == StageType.NoProduction50UnderLose)
				return;
			if (owner == PlanetOwner.Bomb)
				return;
			InvokeRepeating("InProductionUp", Production, Production);
		}
	}
	
	public int defense
	{
		get { return Defense;}
		
		set
		{
			Defense				=value;
			
			// Only a defense above 1 shows the ring and refills the CalcDefense pool that
			// ProcessAttack drains.
			if( Defense>1 )
			{
				RingHalo.gameObject.SetActive(true);
				CalcDefense		=Defense;
			}
		}
	}
	
	public PlanetOwner owner
	{
		get { return Owner;}
		
		set
		{
			Owner						=value;
			
			// Neutral planets hide the count and level-up labels; any other owner shows them.
			if( owner==PlanetOwner.Neutrality )
			{
				TMesh.gameObject.SetActive(false);
				TLevelup.gameObject.SetActive(false);
			}
				
			else
			{
				if( TMesh.gameObject.activeSelf==false )
					TMesh.gameObject.SetActive(true);
				
				if( TLevelup.gameObject.activeSelf==false )
					TLevelup.gameObject.SetActive(true);
			}
		}
	}
	
	void Awake()
	{
		Transform Mesh				=transform.FindChild("3DLabel");
		TMesh						=Mesh.GetComponent<TextMesh>();
		
		Mesh						=Mesh.FindChild("Inner");
		TShadowMesh					=Mesh.GetComponent<TextMesh>();
		
		TrnStation					=transform.FindChild("Station");
		AniStation					=TrnStation.GetComponent<Animation>();
		
		Mesh						=transform.FindChild("LevelUp");
		// The LevelUp child is optional and starts hidden until a level-up shows it.
		if( Mesh!=null )
		{
			TLevelup				=Mesh.GetComponent<TextMesh>();
			TLevelup.gameObject.SetActive(false);
		}
		
		RingHalo					=transform.FindChild("Ring");
		RingHalo.gameObject.SetActive(false);
		
		// 행성 크기 체크
		if (transform.localScale.x < 0.09f)
			transform.localScale = new Vector3(0.09f, 0.09f, 0.09f);
		if (transform.localScale.x > 0.2f)
			transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
		
		// In Raid stages the planet with index 0 is forced to the largest size.
		if (Singleton<StageMgr>.Inst.type == StageType.Raid && index == 0)
			transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
	}
	
	// Use this for initialization
	void Start ()
	{
		// Max is the unassigned default, treated like neutral here.
		if( owner==PlanetOwner.Neutrality || owner==PlanetOwner.Max )
		{
			TMesh.gameObject.SetActive(false);
			TLevelup.gameObject.SetActive(false);
		}
		
        // 중립 행성 AI 체크 사이즈 설정
        CreateCheckNeutralityAIOwner();
        
        // Bomb planets never start production or level timers, so their label is drawn once here.
        if (owner == PlanetOwner.Bomb)
        	Update3DText();
	}
    
    /// <summary>
    /// Lazily allocates one flag per PlanetOwner below Max. Set and Get call it too, so they work
    /// before Start.
    /// </summary>
    public void CreateCheckNeutralityAIOwner()
    {
        if( CheckNeutralityAIOwner==null )
        	CheckNeutralityAIOwner			=new bool[(int)(PlanetOwner.Max)];
    
        else if( CheckNeutralityAIOwner.Length<=0 )
        	CheckNeutralityAIOwner			=new bool[(int)(PlanetOwner.Max)];
    }
    
    
    public void SetCheckNeutralityAIOwner(PlanetOwner owner, bool check)
    {
        // Max has no slot in the array.
        if( owner==PlanetOwner.Max )
			return;
        
        // 별도로 하지 않음.. 혹시 모르니까...
        CreateCheckNeutralityAIOwner();
        
        CheckNeutralityAIOwner[(int)(owner)]	=check;
    }
    
    
    public bool GetCheckNeutralityAIOwner(PlanetOwner owner)
    {
        if( owner==PlanetOwner.Max )
			return false;
        
        // 별도로 하지 않음.. 혹시 모르니까...
        CreateCheckNeutralityAIOwner();
        
    	return CheckNeutralityAIOwner[(int)(owner)];
    }
    
    void OnDestroy()
    {
    	// Stops both timers so no Invoke fires on a destroyed planet.
    	CancelInvoke("InProductionUp");
    	CancelInvoke("InCheckLevelUp");
    }

	void OnTriggerEnter( Collider Col )
	{
		// An enemy missile explodes on the planet and halves its ships, rounding down (7 becomes
		// 3). A missile of the same owner passes through.
		if( Col.gameObject.CompareTag("Missile") )
		{
			Missile CurMissile			=Col.gameObject.GetComponent<Missile>();
			
			if( null==CurMissile )
				Destroy(Col.gameObject);
			
			else
			{
				if( CurMissile.owner==Owner )
					return;
				
				CurMissile.ProcessDestroy(transform.position);
				
				Destroy(Col.gameObject);
				curcapacity				=(int)(curcapacity*0.5f);
			}
		}
		
		else if( Col.gameObject.CompareTag("Comet") )
		{
			// Resets the planet to one ship and level 1. The level setter ignores this if the
			// planet is already at level 1.
			Comet CurComet				=Col.gameObject.GetComponent<Comet>();
			
			if( null==CurComet )
				Destroy(Col.gameObject);
			
			else
			{
				CurComet.ProcessDestroy();
				Destroy(Col.gameObject);
				
				curcapacity				=1;
				level					=1;
			}
		}
		
		else if( Col.gameObject.CompareTag("Ship") )
		{
			Ship CurShip				=Col.gameObject.GetComponent<Ship>();
			
			if( null==CurShip )
				Destroy(Col.gameObject);
			
			else
			{
				// Ships flying to empty space (255) ignore planets, and outbound ships ignore
				// their own planet. Returning ships skip both checks and land wherever they
				// arrive.
				if( CurShip.targetplanetindex==255 &&
					CurShip.returndest==false )
					return;
				
				if( CurShip.ownplanetindex==index &&
					CurShip.returndest==false )
					return;
				
				// 목표 행성이 아닌경우 && 돌아가는 경우가 아닌 경우
				if( CurShip.targetplanetindex!=index &&
					CurShip.returndest==false )
				{
					// 같지 않은 경우 && 중립이 아닌 경우.. 보급선에 의한 공격
					if( owner!=CurShip.owner && owner!=PlanetOwner.Neutrality )
						ProcessAttack(CurShip);
					
					// A non-returning ship never lands on a planet that is not its target, even a
					// friendly one.
					return;
				}
				
				// 우호적인 경우 Ship 수용
				if( owner==CurShip.owner )
				{
					// A friendly arrival, including a ship coming home, adds one ship and is
					// consumed.
					curcapacity++;
					
					Destroy(Col.gameObject);
				}
				
				// 적대적인 경우 공격
				else
				{
					ProcessAttack(CurShip);
				}
			}
		}
	}
	
	/// <summary>
	/// Applies one ship's attack, doubled for special ships. The attacking ship dies afterwards
	/// unless a Bomb planet is destroyed first.
	/// </summary>
	void ProcessAttack(Ship CurShip)
	{
		// 방어력이 1인경우
		if( defense == 1 )
		{
			if (CurShip.special == true)
				curcapacity -= Singleton<StageMgr>.Inst.GetCurPlayerInfo(CurShip.owner).attack * 2;
			else
				curcapacity -= Singleton<StageMgr>.Inst.GetCurPlayerInfo(CurShip.owner).attack;
		}
		
		// 위성이 있는 경우 영향 계산
		else
		{
			if (CurShip.special == true)
				CalcDefense					-= Singleton<StageMgr>.Inst.GetCurPlayerInfo(CurShip.owner).attack * 2;
			else
				CalcDefense					-= Singleton<StageMgr>.Inst.GetCurPlayerInfo(CurShip.owner).attack;
			
			// Each time the pool reaches 0 or less, one ship is lost and the pool refills by
			// defense. With defense 3, CalcDefense 2 and attack 5, the pool goes -3, then 0, then
			// 3, so two ships are lost.
			if( CalcDefense<=0 )
			{
				while( true )
				{
					curcapacity--;
					CalcDefense				+=defense;
					
					if( CalcDefense>0 )
						break;
				}
			}
		}
		
		// At zero ships a Bomb planet is destroyed, and in BombRussianRoulette another random
		// planet goes too; this returns before the ship dies. Any other planet passes to the
		// attacker.
		if( curcapacity<=0 )
		{
			if (owner == PlanetOwner.Bomb)
			{
				ProcessDestroy();
				Destroy(transform.gameObject);
				if (Singleton<StageMgr>.Inst.type == StageType.BombRussianRoulette)
					MonoSingleton<PlanetMgr>.Inst.DestroyRandom();
				return;
			}
				
			
			owner						=CurShip.owner;
			
			// Planets whose material name contains Move keep their material.
			if(transform.renderer.material.name.Contains("Move") == false)
				transform.renderer.material	=MonoSingleton<PlanetMgr>.Inst.GetMaterialPlanet(Owner);
			
			// The owner is already changed, so a level change here plays the new owner's level-up
			// effect. The setter skips it if the planet was already at level 1.
			level						=1;
			curcapacity					=0;
			readyship					=0;
			CalcDefense					=defense;
			MonoSingleton<PlanetMgr>.Inst.Result();
		}
		
		CurShip.ProcessDead(false);
	}
	
	void InProductionUp()
	{
		// Each tick adds one ship or pulls an over-full count back to maxcapacity. At exactly
		// maxcapacity, the increment goes through the setter's over-capacity branch, which clamps
		// it or, in BombMaxCapacity stages, destroys the planet.
		if( owner==PlanetOwner.Neutrality || owner==PlanetOwner.Max )
			return;
		
		if( null==TMesh )
			return;
		
		if( curcapacity>maxcapacity )
			curcapacity				=maxcapacity;
				
		else
			curcapacity++;
	}
	
	public Vector3 GetStationPos()
	{
		// Vector3.zero is returned when there is no Station child.
		if( null!=TrnStation )
			return TrnStation.position;
		
		return Vector3.zero;
	}
	
	public void SetStationRotSpeed(SpaceStationSpeed Speed)
	{
		// 예외 처리
		if( null==AniStation )
		{
			// Retries the lookup when the Animation cached in Awake is null.
			AniStation				=transform.FindChild("Station").GetComponent<Animation>();
			if( null==AniStation )
				return;
		}
		
		foreach (AnimationState s in AniStation)
		{
			// 0단계 0.2f
			if( Speed==SpaceStationSpeed.Step0 )
				s.speed				=0.2f;
			
			// 1단계 0.4f
			else if( Speed==SpaceStationSpeed.Step1 )
				s.speed				=0.4f;
			
			// 2단계 0.6f
			else if( Speed==SpaceStationSpeed.Step2 )
				s.speed				=0.6f;
			
			// 3단계 0.8f
			else if( Speed==SpaceStationSpeed.Step3 )
				s.speed				=0.8f;
			
			// 4단계 1f
			else if( Speed==SpaceStationSpeed.Step4 )
				s.speed				=1;
			
			// 예상치 못한 값은 4단계 사용
			else
				s.speed				=1;
		}
	}
	
	public bool IsFullShip()
	{
		// Compares the raw fields, so this is true only at exactly maxcapacity.
		return CurCapacity==MaxCapacity;
	}
    
    public void InCheckLevelUp()
    {
        // Fired by the Invoke from LevelUp. level++ goes through the setter, which calls LevelUp
        // again. Capacity then grows by maxcapacity / Capacity before the setter's scale share.
        // For example, 115 with Capacity 5 gives 138, then 158 at scale 0.15.
        if( level>=limitlevel )
            return;

        level++;    // 레벨 증가
        production = LevelInfo.LevelTable[level].ProductionSpeed;   // 생산 속도 증가
        maxcapacity = maxcapacity + (maxcapacity/LevelInfo.LevelTable[level].Capacity); // 수용 숫자 증가
        
        // 다음 레벨 필요하면 레벨업 체크
        if( level<=limitlevel )
        {
        	// Cancelling before Invoke keeps only one pending check. NoProduction50UnderLose
        	// stages and Bomb planets stop levelling here.
        	CancelInvoke("InCheckLevelUp");
			if(Singleton<StageMgr>.Inst.type == StageType.NoProduction50UnderLose)
				return;
			if (owner == PlanetOwner.Bomb)
				return;
			
			Invoke("InCheckLevelUp", LevelInfo.LevelTable[level].RetentionTime);
        }
    }
    
	void LevelUp()
	{
		// Called from the level setter. Neutral planets get no timer, production or effect.
		if( owner==PlanetOwner.Neutrality )
			return;

		// 주기 계산을 재시작하도록 CancelInvoke를 먼저 부른 다음,
		CancelInvoke("InCheckLevelUp");
			
		if(Singleton<StageMgr>.Inst.type == StageType.NoProduction50UnderLose)
				return;
		if (owner == PlanetOwner.Bomb)
				return;
		
		// LevelTable is indexed by the level, which the setter keeps below 10.
		Invoke("InCheckLevelUp", LevelInfo.LevelTable[level].RetentionTime);
		
		production	=LevelInfo.LevelTable[level].ProductionSpeed;
		
		// Plays the mine or enemy particle effect. The label rises to y 2 over 1.1 s while growing
		// from 0.2 to 0.4 and fading from 1 to 0 over 1 s. iTween calls the callbacks on this
		// object by method name.
		if( null!=TLevelup )
		{
			if( owner==PlanetOwner.My )
			{
				MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.LevelUpMe, transform.position, Vector3.zero, EffectOffsetType.None);
			}
			
			else
			{
				MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.LevelUpEnemy, transform.position, Vector3.zero, EffectOffsetType.None);	
			}
			
			if( TLevelup.gameObject.activeSelf==false )
				TLevelup.gameObject.SetActive(true);
			
			iTween.MoveTo(TLevelup.gameObject, 
				iTween.Hash("y", 2f, "time", 1.1f, "easetype", iTween.EaseType.linear
				, "oncompletetarget", transform.gameObject, "oncomplete", "LevelUpComplete"));
			
			iTween.ValueTo(TLevelup.gameObject, 
				iTween.Hash("from", 0.2, "to", 0.4, "onupdatetarget", transform.gameObject, "onupdate", "LevelUpCharSize"
				, "time", 1, "easetype", iTween.EaseType.linear));			
			
			iTween.ValueTo(TLevelup.gameObject, 
				iTween.Hash("from", 1, "to", 0, "onupdatetarget", transform.gameObject, "onupdate", "LevelUpAlpha", 
				"time", 1, "easetype", iTween.EaseType.linear));
		}
	}
	
	// 레벨업 애니메이션 Update랑 동시에 Complete가 되버려서 분리
	void LevelUpComplete()
	{
		if( null==TLevelup )
			return;
		
		if( TLevelup.gameObject.activeSelf==true )
			TLevelup.transform.localPosition	=Vector3.zero;
	}
	
	void LevelUpCharSize(float size)
	{
		TLevelup.characterSize					=size;
		// Scale is 100 times the character size, so the tween scales the label from 20 to 40.
		TLevelup.transform.localScale			=new Vector3(size*100, size*100, size*100);
	}
	
	void LevelUpAlpha(float Alpha)
	{
		TLevelup.color							=new Color(TLevelup.color.r,TLevelup.color.g,TLevelup.color.b, Alpha);
	}
	
	public void UpdateReadyShip()
	{
		// Adds a tenth of the ships, at least one; 35 ships adds 3. The readyship setter drops
		// totals above curcapacity, so with 50 ships and 48 ready, 53 is ignored and 48 stays.
		int prod						=(int)(curcapacity*0.1f);
		if( prod==0 )
			readyship++;
		
		else
			readyship					+=prod;
	}
	
	void Update3DText()
	{
		// TouchPlanet stages hide the count of level-0 planets, and Bomb planets in
		// BombRussianRoulette show fixed text. The player's planets show ready/total and others
		// only the total, mirrored on the shadow.
		if( null==TMesh || null==TShadowMesh )
			return;
		
		if (Singleton<StageMgr>.Inst.type == StageType.TouchPlanet && level == 0)
		{
			TMesh.text					=level.ToString()+"lv\n"+"???";
			TShadowMesh.text			=TMesh.text;
			return;
		}
		if(Singleton<StageMgr>.Inst.type == StageType.BombRussianRoulette && owner == PlanetOwner.Bomb)
		{
			TMesh.text					="Bomb"+"\n"+"7";
			TShadowMesh.text			=TMesh.text;
			return;
		}
		
		if( owner==PlanetOwner.My )
		{
			TMesh.text					=level.ToString()+"lv\n"+readyship.ToString()+"/"+CurCapacity.ToString();
			TShadowMesh.text			=TMesh.text;
		}
		
		else
		{
			TMesh.text					=level.ToString()+"lv\n"+CurCapacity.ToString();
			TShadowMesh.text			=TMesh.text;
		}
	}
	
	public void ProcessDestroy()
	{
		// The curcapacity setter and ProcessAttack destroy the GameObject right after this call.
		CancelInvoke("InProductionUp");
    	CancelInvoke("InCheckLevelUp");
    	
		MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.MissileExplosion, transform.position, Vector3.zero, EffectOffsetType.None);
		MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.PlanetExplosion, transform.position, Vector3.zero, EffectOffsetType.None);
		
		MonoSingleton<PlanetMgr>.Inst.DestroyPlanet(index);
	}
}
