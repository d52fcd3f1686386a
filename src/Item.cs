/*
 * A collectible that spins about its z axis on a repeating timer. When a ship or planet first
 * touches it, it credits its item type to that object's owner through StageMgr, asks ItemMgr to
 * remove it by its GameObject name, and destroys itself.
 */
using UnityEngine;

public class Item : MonoBehaviour
{
	private ItemType Type						= ItemType.Max;
	
	private bool ContactEnemy					=false;
	
	private bool UpDown							=false;
	
	private bool CollisionCheck					=false;
	
	public ItemType type
	{
		get { return Type;}
		
		set { Type							=value;}
	}
	
	public bool contactenemy
	{
		get { return ContactEnemy;}
		
		set { ContactEnemy					=value;}
	}
	
	// Use this for initialization
	void Start ()
	{
		InvokeRepeating("InUpdate", 0, 0.01f);
	}
	
	void OnTriggerEnter( Collider Col )
	{
		if( Col.gameObject.CompareTag("Ship") )
		{
			Ship CurShip				=Col.gameObject.GetComponent<Ship>();
			
			if (null == CurShip)
				return;
			
			// Destroy only takes effect at the end of the frame, so this flag keeps a second
			// trigger in the same frame from crediting the item twice.
			if( CollisionCheck==true )
				return;
			
			CollisionCheck				=true;
			
			Singleton<StageMgr>.Inst.AddCurPlayerInfo(CurShip.owner, type);
			MonoSingleton<ItemMgr>.Inst.RemoveItems(name);
			
			Destroy(gameObject);
		}
		
		else if( Col.gameObject.CompareTag("Planet") )
		{
			Planet CurPlanet			=Col.gameObject.GetComponent<Planet>();
			
			if (null == CurPlanet)
				return;
			
			if( CollisionCheck==true )
				return;
			
			CollisionCheck				=true;
			
			Singleton<StageMgr>.Inst.AddCurPlayerInfo(CurPlanet.owner, type);
			MonoSingleton<ItemMgr>.Inst.RemoveItems(name);
			
			Destroy(gameObject);
		}
	}
	
	void InUpdate()
	{
		if( transform.localEulerAngles.z>=360 )
			UpDown						=true;
		
		if( transform.localEulerAngles.z<=0 )
			UpDown						=false;
		
		// Each tick moves the z angle by one degree, down while UpDown is set and up otherwise.
		if( UpDown==true )
			transform.localEulerAngles	=new Vector3(0, 0, transform.localEulerAngles.z-1);
		
		else
			transform.localEulerAngles	=new Vector3(0, 0, transform.localEulerAngles.z+1);
	}
}
