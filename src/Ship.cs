/*
 * A ship steered by a NavMeshAgent between planets known by index in PlanetMgr. Update re-targets
 * it each frame. Ships sent to empty space (target 255) head home on arrival, ships bound for a
 * moving planet follow it, and ships whose target is gone return home, go to the owner's nearest
 * planet, or die. Ship contact trades damage through the defense setter. OnDestroy updates User's
 * ship counters and forces a collection after more than 100 removals.
 */
using UnityEngine;

public class Ship : MonoBehaviour
{
	// Nav Mesh
	private NavMeshAgent Agent;
	
	// 보유하고 있던 행성 번호
	private int OwnPlanetIndex			=-1;
	
	// 목적지의 행성 번호
	private int TargetPlanetIndex		=-1;
	
	// 소유자
	private PlanetOwner Owner			=PlanetOwner.Max;
    
    // 돌아가는 중인지 체크
    private bool ReturnDest				=false;
    
    
    private int Defense					=1;
    
    private bool Special				=false;
	
	/// <summary>
	/// Set in Start when the target's material name contains Move; makes Update chase the target's
	/// position every frame.
	/// </summary>
	private bool MovePlanet				=false;
	
	public int ownplanetindex
	{
		get { return OwnPlanetIndex;}
		
		set { OwnPlanetIndex			=value;}
	}
	
	public int targetplanetindex
	{
		get { return TargetPlanetIndex;}
		
		set { TargetPlanetIndex			=value;}
	}
	
	public PlanetOwner owner
	{
		get { return Owner;}
		
		set { Owner						=value;}
	}
	
    public bool returndest
    {
        get { return ReturnDest;}
        
        set { ReturnDest				=value;}
    }
    
    public int defense
    {
    	get { return Defense;}
    	
    	set
    	{
    		Defense						=value;
    		
    		// Reaching 0 or less, as after a ship fight, kills the ship.
    		if( Defense<=0 )
    			ProcessDead(false);
    	}
    }
    
 	public bool special
    {
    	get { return Special;}
    	
    	set { Special					=value;}
    }
    
	public bool moveplanet
    {
    	get { return MovePlanet;}
    	
    	set { MovePlanet				=value;}
    }

	// Use this for initialization
	void Start ()
	{
		// Update does nothing until the agent is found.
		Agent							=transform.GetComponent<NavMeshAgent>();
		
		Planet CurPlanet				=MonoSingleton<PlanetMgr>.Inst.GetPlanetByIdx(targetplanetindex);
			if (null != CurPlanet)
			{
				if (CurPlanet.transform.renderer.material.name.Contains("Move") == true)
				{
					moveplanet = true;
				}
			}
	}
	
	void OnDestroy()
	{
		User.ShipCount--;
		User.ShipRemoveCount++;
		User.FlyShipCount--;

		// GC
		if (User.ShipRemoveCount > 100)
		{
			System.GC.Collect();
			User.ShipRemoveCount = 0;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		if( null!=Agent )
		{
			// 행성이 아닌 허공에서 멈춘 경우
			if( targetplanetindex==255 )
			{
				// Arrival means remaining distance under the agent radius. returndest makes the
				// turn happen once and lets the home planet accept the ship.
				if( returndest==false &&
					Agent.remainingDistance<Agent.radius )
				{
					Planet CurPlanet		=MonoSingleton<PlanetMgr>.Inst.GetPlanetByIdx(ownplanetindex);
					
					if( null!=CurPlanet )
					{
						Agent.SetDestination(CurPlanet.gameObject.transform.position);
						returndest			=true;
					}
				}
			}
			
			// 행성 찾기
			else
			{
				Planet CurPlanet			=MonoSingleton<PlanetMgr>.Inst.GetPlanetByIdx(targetplanetindex);
				if( null!=CurPlanet )
				{
					// 이동하는 행성인 경우 목적지를 계속 업데이트
					if (moveplanet == true)
					{
						Agent.SetDestination(CurPlanet.gameObject.transform.position);
					}
				}
				
				else
				{
					// The target planet is gone. The ship goes home, else to the owner's nearest
					// planet from its current position, else it is destroyed.
					Planet CurOwnPlanet		=MonoSingleton<PlanetMgr>.Inst.GetPlanetByIdx(ownplanetindex);
					if( null==CurOwnPlanet )
					{
						Planet CurPlanet2		=MonoSingleton<PlanetMgr>.Inst.GetNearOwnPlanet(owner, transform.localPosition);
						if( null!=CurPlanet2 )
						{
							Agent.SetDestination(CurPlanet2.gameObject.transform.position);
						}
						
						// 이곳에 왔으면 관리자 없음.. 우주선 파괴
						else
						{
							ProcessDead(false);
						}
					}
					
					else
					{
						returndest				=true;
						Agent.SetDestination(CurOwnPlanet.gameObject.transform.position);
					}
				}
			}
		}
	}
	
	void OnTriggerEnter( Collider Col )
	{
		Ship CurShip		=Col.gameObject.GetComponent<Ship>();
		
		if( null!=CurShip )
		{
			// Both ships get this message; the one with the lower owner settles the fight for both.
			if( owner<CurShip.owner )
			{
				// Special doubles both attack and defense, and the result is stored back. A
				// special ship with defense 3 facing attack 2 computes 6 - 2 and keeps 4, while a
				// result of 0 or less kills the ship.
				int MyAttack = 0;
				int MyDefense = 0;
				int OtherAttack = 0;
				int OtherDefense = 0;
				
				if (special == true)
					MyAttack = Singleton<StageMgr>.Inst.GetCurPlayerInfo(owner).attack * 2;
				else
					MyAttack = Singleton<StageMgr>.Inst.GetCurPlayerInfo(owner).attack;
				
				if (special == true)
					MyDefense = defense * 2;
				else
					MyDefense = defense;
				
				if (CurShip.special == true)
					OtherAttack = Singleton<StageMgr>.Inst.GetCurPlayerInfo(CurShip.owner).attack * 2;
				else
					OtherAttack = Singleton<StageMgr>.Inst.GetCurPlayerInfo(CurShip.owner).attack;
				
				if (CurShip.special == true)
					OtherDefense = CurShip.defense * 2;
				else
					OtherDefense = CurShip.defense;
				
				defense = MyDefense - OtherAttack;
				CurShip.defense = OtherDefense - MyAttack;
			}
		}
	}
	
	public void ProcessDead(bool Asteroid)
	{
		// Asteroid only picks the effect. Destroy is deferred to the end of the frame, so the
		// stage check below still runs.
		if( Asteroid==true )
			MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.DestroyShipByAsteroid, transform.position, Vector3.zero, EffectOffsetType.ShipTop);
		else
			MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.DestroyShip, transform.position, Vector3.zero, EffectOffsetType.ShipTop);
		
		Destroy(transform.gameObject);
		
		if(Singleton<StageMgr>.Inst.type == StageType.NoProduction50UnderLose)
			MonoSingleton<PlanetMgr>.Inst.Result();
	}
}
