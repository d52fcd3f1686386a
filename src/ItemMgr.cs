/*
 * Spawns pickup items at random slots of a chosen position table and keeps at most MaxItems of
 * them alive at once. ActiveItem must be called first: it loads the prefabs, resets the table and
 * starts a repeating timer. After a five-second wait, the timer fires every RepeatTime seconds,
 * rolls against GenerateRate and calls GenerateItem. Each spawned item is named with its table
 * index, which links it to its ItemData entry; that entry's Check flag marks the slot as taken
 * until RemoveItems clears it. GenerateItem also plays a spawn effect and tells the AI manager to
 * look for items.
 */
using UnityEngine;

public class ItemMgr : MonoSingleton<ItemMgr>
{
	//----------------------------------------------
	// Param
	//----------------------------------------------
	
	private int			MaxItems = 3;
	
	GameObject[]		BaseItems;
	Item[]				Items;
	int					GenerateRate;
	float				RepeatTime;
	
	public string		ShaderNormal		= "Mobile/Particles/Additive";
	public string		ShaderSelect		= "Custom/OutlinedDiffuse";	// Outline Diffuse

	/// <summary>
	/// ItemType.Max and -1 mean no forced type or location; any other value replaces the random
	/// pick in GenerateItem.
	/// </summary>
	ItemType			ForcedType			= ItemType.Max;
	int					ForcedLocation		= -1;
	/// <summary>
	/// Max means no table has been chosen; GetItemIdx then returns -1 and no item is generated.
	/// </summary>
	ItemTable			TableIdx			= ItemTable.Max;
	
	//----------------------------------------------
	// Function
	//----------------------------------------------
	void InUpdateGenerateItem()
	{
		//---------------------------------------
		// Check
		//---------------------------------------
		int count = 0;
		for(int i = 0; i < MaxItems; ++i){
			if(Items[i] != null)
				count++;
		}
		// With every slot filled, the random roll is skipped, so no new item appears until one is
		// freed.
		if(count == MaxItems)
			return;
		
		//---------------------------------------
		// Generate
		//---------------------------------------
		int percent = Random.Range(0, 100);
		// GenerateRate works as a percentage: Random.Range(0, 100) yields 0 to 99, so a rate of 30
		// spawns on 30 of 100 ticks, 0 never spawns, and 100 or more spawns on every tick.
		if(GenerateRate > percent)	GenerateItem();
	}

	bool GenerateItem()
	{
		//-----------------------------------------
		// Check
		//-----------------------------------------
		// type
		int type_idx = Random.Range(0, (int)ItemType.Max);

		// forced
		if(ForcedType != ItemType.Max)
			type_idx = (int)ForcedType;

		// position
		int data_idx = GetItemIdx();
		// A forced location replaces the random index, so only one item can exist at that spot
		// until its table entry is released.
		if(ForcedLocation != -1)
			data_idx = ForcedLocation;
		if(data_idx == -1)
			return false;

        ItemData data_value = GetItemData(data_idx);
		// If the table entry is already marked as taken, this attempt is rejected and the tick
		// produces nothing.
		if(data_value.Check)
			return false;
		
		// data container
		for(int i = 0; i < MaxItems; ++i){
			if(Items[i] != null){
				// The names of live items are compared with the index string as a second check
				// that this slot is free.
				if(Items[i].name == data_idx.ToString())
					return false;
			}
		}
		
		//-----------------------------------------
		// Generate
		//-----------------------------------------
		GameObject go;
		go = (GameObject)Instantiate(BaseItems[type_idx], data_value.Pos, Quaternion.identity);
		go.name = data_idx.ToString();
		MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.GenerateItem, 
												go.transform.position,
												Vector3.zero,
												EffectOffsetType.None);

		Item item = go.GetComponent<Item>();
		// The type is stored on the Item component so it matches the prefab drawn from BaseItems.
		item.type = (ItemType)type_idx;

		//-----------------------------------------
		// Insert Data Container
		//-----------------------------------------
		data_value.Check = true;
		// The first empty slot takes the item; the count check in InUpdateGenerateItem ensures a
		// slot is free when the timer calls this.
		for(int i = 0; i < MaxItems; ++i){
			if(Items[i] == null){
				Items[i] = item;
				break;
			}
		}
		
		MonoSingleton<AIMgr>.Inst.ExecFindItem();
		return true;
	}
	
	//----------------------------------------------
	
	public void ActiveItem(float repeattime, int generaterate, 
							ItemTable tableidx,
							ItemType forcedtype = ItemType.Max,
							int forcedlocation = -1)
	{
		BaseItems 	= new GameObject[(int)ItemType.Max];
		BaseItems[(int)ItemType.Attack]		= UtilsUnity.LoadPrefab("Prefabs/ItemAttack");
		BaseItems[(int)ItemType.Defense]	= UtilsUnity.LoadPrefab("Prefabs/ItemDefense");
		BaseItems[(int)ItemType.Speed]		= UtilsUnity.LoadPrefab("Prefabs/ItemSpeed");
		BaseItems[(int)ItemType.Missile]	= UtilsUnity.LoadPrefab("Prefabs/ItemMissile");
		
		Items 			= new Item[MaxItems];
		ItemInfo.Reset(tableidx);
		RepeatTime		= repeattime;
		GenerateRate 	= generaterate;
		TableIdx		= tableidx;
		
		ForcedType		= forcedtype;
		ForcedLocation	= forcedlocation;
		
		// Cancelling first means a repeat call to ActiveItem restarts the timer with the new
		// settings instead of adding a second repeating call.
		CancelInvoke("InUpdateGenerateItem");
		InvokeRepeating("InUpdateGenerateItem", 5f, RepeatTime);
	}
	
	public Item[] GetItems()	{ return Items; }
	
	/// <summary>
	/// Finds a live item by the table index stored in its name and returns null if none matches.
	/// </summary>
	public GameObject GetItem(int idx)
	{
		for(int i = 0; i < Items.Length; ++i){
			if(Items[i] != null){
				if(Items[i].name == idx.ToString())
					return Items[i].gameObject;
			}
		}
		return null;
	}
	
	public GameObject GetItem()
	{
		for(int i = 0; i < Items.Length; ++i){
			if(Items[i] != null){
				return Items[i].gameObject;
			}
		}
		return null;
	}
	
	public void RemoveItems(string name)
	{
		if(Items == null)	return;

		for(int i = 0; i < MaxItems; ++i){
			if(Items[i] != null){
				if(Items[i].name == name){	
					int idx = int.Parse(name);
					// An index outside 0 to 255 leaves the table entry untouched and ends the
					// search.
					if(idx < 0 || idx > 255)
						return;

					// release
					var data = GetItemData(idx);

					// Clearing Check lets GenerateItem pick this table slot again.
					data.Check = false;
					Destroy(Items[i]);
				}
			}
		}
	}

	public void ResetShader()
	{
		if(Items == null)	return;

		for(int i = 0; i < MaxItems; ++i){
			Item item = Items[i];
			if(item != null){
				// Each live item's material goes back to the ShaderNormal shader, which is looked
				// up by name on every call.
				item.transform.renderer.material.shader = Shader.Find(ShaderNormal);
			}
		}
	}
	
    // Get random item idx
	private int GetItemIdx()
	{
        // The random index covers the whole selected table, from 0 up to its last entry.
        if(TableIdx == ItemTable.Max) return -1;
		if(TableIdx == ItemTable.A) return Random.Range(0, ItemInfo.PosTableA.Length);
		if(TableIdx == ItemTable.B) return Random.Range(0, ItemInfo.PosTableB.Length);
		if(TableIdx == ItemTable.C) return Random.Range(0, ItemInfo.PosTableC.Length);
		if(TableIdx == ItemTable.D) return Random.Range(0, ItemInfo.PosTableD.Length);
		if(TableIdx == ItemTable.E) return Random.Range(0, ItemInfo.PosTableE.Length);

        return -1;
	}

    // Get item data
	private ItemData GetItemData(int idx)
	{
        if (TableIdx == ItemTable.Max) return null;
		if(TableIdx == ItemTable.A) return ItemInfo.PosTableA[idx];
		if(TableIdx == ItemTable.B) return ItemInfo.PosTableB[idx];
		if(TableIdx == ItemTable.C) return ItemInfo.PosTableC[idx];
		if(TableIdx == ItemTable.D) return ItemInfo.PosTableD[idx];
		if(TableIdx == ItemTable.E) return ItemInfo.PosTableE[idx];

        return null;
	}
}
