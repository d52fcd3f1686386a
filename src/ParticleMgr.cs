/*
 * Loads one particle prefab per effect type in Start and spawns effects at a point, on a target,
 * or as a projectile flying from one point toward another. Target-bound and projectile effects are
 * kept in EffectInfoList. Update drops entries whose effect object is gone and moves target-bound
 * ones to their target, or a named child of it, plus an offset. Projectiles are not moved here:
 * their Missile component, if present, is started with the direction, and a coroutine removes and
 * destroys them ten seconds later. Sounds come from casting the effect type to a sound effect.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ParticleMgr : MonoSingleton<ParticleMgr>
{
	Object[] ObjectContainer		= null;
	List<EffectInfo> EffectInfoList	= null;

	void Start()
	{
        ObjectContainer = new Object[(int)EffectType.Max];
		// The loop counts from DestroyShip up to Max, so each type from DestroyShip onward fills
		// the slot of its own numeric value; a failed load leaves null, which GetObject skips.
		for(EffectType type = EffectType.DestroyShip; type < EffectType.Max; ++type)
		{
			ObjectContainer[(int)type] = Resources.Load("Prefabs/Efx/" + Singleton<EffectHandler>.Inst.GetEffectName(type), typeof(Object));
		}
	
		EffectInfoList = new List<EffectInfo>();
	}
	
	void Update()
	{
		if(EffectInfoList == null || EffectInfoList.Count == 0)
			return;

		// RemoveAll runs before the foreach because removing an item during a List foreach throws.
		// Unity's null check also catches effects already removed by their timed Destroy.
		EffectInfoList.RemoveAll(e => e.EffectObject == null);
		foreach(EffectInfo EInfo in EffectInfoList)
		{
			// Projectile entries have no TargetObject and fall through to the continue, so this
			// loop never moves them.
			if(EInfo.TargetObject != null && EInfo.EffectObject != null)
			{
				if(EInfo.NodeName.Length == 0)
				{
					Vector3 pos = EInfo.TargetObject.transform.position;
					pos += Singleton<EffectHandler>.Inst.GetOffset(EInfo.OffsetType);
					EInfo.EffectObject.transform.position = pos;
				}
				else
				{
					GameObject gameobject = Singleton<EffectHandler>.Inst.GetChildGameObject(EInfo.TargetObject, EInfo.NodeName);
					Vector3 pos = gameobject.transform.position;
					pos += Singleton<EffectHandler>.Inst.GetOffset(EInfo.OffsetType);
					EInfo.EffectObject.transform.position = pos;
				}
			}
			else
				continue;
		}
	}

	//-------------------------------------------------------------------------
	//
	//-------------------------------------------------------------------------
	public void Execute(EffectType Type, Vector3 Pos, Vector3 Rot, EffectOffsetType OffsetType)
	{
		if(Type >= EffectType.Max)
			return;

		if(OffsetType >= EffectOffsetType.Max)
			return;
		
		Object EObject = GetObject(Singleton<EffectHandler>.Inst.GetEffectName(Type));

		if(EObject == null)
			return;

		if(OffsetType != EffectOffsetType.None)
			Pos += Singleton<EffectHandler>.Inst.GetOffset(OffsetType);

		GameObject Effect = Instantiate(EObject, Pos, Quaternion.identity) as GameObject;

		MonoSingleton<SoundMgr>.Inst.PlaySE((SoundEffect)Type);

		if(Rot.magnitude != 0f)
			Effect.transform.Rotate(Rot);

		Destroy(Effect, Singleton<EffectHandler>.Inst.GetLifeTime(Type));
	}

	public void Execute(EffectType Type, GameObject TargetObject, string NodeName, Vector3 Rot, EffectOffsetType OffsetType)
	{		
		if(Type >= EffectType.Max)
			return;
		
		if(OffsetType >= EffectOffsetType.Max)
			return;
		
		if(TargetObject == null)
			return;
		
		Object EObject = GetObject(Singleton<EffectHandler>.Inst.GetEffectName(Type));
		if(EObject == null)
			return;

		Vector3 Pos = TargetObject.transform.position;
		if(NodeName.Length == 0)
		{
			if(OffsetType != EffectOffsetType.None)
				Pos += Singleton<EffectHandler>.Inst.GetOffset(OffsetType);
		}
		else
		{
			GameObject gameobject = Singleton<EffectHandler>.Inst.GetChildGameObject(TargetObject, NodeName);
			Pos = gameobject.transform.position;

			if(OffsetType != EffectOffsetType.None)
				Pos += Singleton<EffectHandler>.Inst.GetOffset(OffsetType);
		}

		GameObject Effect = Instantiate(EObject, Pos, Quaternion.identity) as GameObject;

		

		MonoSingleton<SoundMgr>.Inst.PlaySE((SoundEffect)Type);

		if(Rot.magnitude != 0f)
			Effect.transform.Rotate(Rot);
		
		Destroy(Effect, Singleton<EffectHandler>.Inst.GetLifeTime(Type));
		
		EffectInfo EInfo = new EffectInfo();
		EInfo.TargetObject = TargetObject;
		EInfo.EffectObject = Effect;
		EInfo.NodeName = NodeName;
		EInfo.OffsetType = OffsetType;
		EInfo.Type = Type;
		// Max marks that no mesh process applies to particle effects.
		EInfo.ProcessType = MeshEffectProcess.Max;
		
		EffectInfoList.Add(EInfo);

	}

	public void Execute(EffectType Type, PlanetOwner Owner, Vector3 StartPos, Vector3 EndPos, Vector3 vRot, EffectOffsetType OffsetType)
	{
		if(Type >= EffectType.Max)
			return;
		
		if(OffsetType >= EffectOffsetType.Max)
			return;
		
		Object EObject = GetObject(Singleton<EffectHandler>.Inst.GetEffectName(Type));
		if(EObject == null)
			return;

		if(OffsetType != EffectOffsetType.None)
		{
			StartPos += Singleton<EffectHandler>.Inst.GetOffset(OffsetType);
			EndPos += Singleton<EffectHandler>.Inst.GetOffset(OffsetType);
		}
		
		GameObject Effect = Instantiate(EObject, StartPos, Quaternion.identity) as GameObject;
		Missile m = Effect.GetComponent<Missile>();
		if(m != null)
			m.owner = Owner;

		// Rotation for target.
		Vector3 moveDir = (EndPos - StartPos).normalized;
		// The effect faces along the normalized start-to-end direction; for example, start (0,0,0)
		// and end (0,0,5) give direction (0,0,1), so it faces world forward.
		Effect.transform.rotation = Quaternion.LookRotation(moveDir);
		
		MonoSingleton<SoundMgr>.Inst.PlaySE((SoundEffect)Type);

		EffectInfo EInfo = new EffectInfo();
		EInfo.EffectObject = Effect;
		EInfo.OffsetType = OffsetType;
		EInfo.Type = Type;
		EInfo.ProcessType = MeshEffectProcess.Max;
        EInfo.ProjectileDir = moveDir;

        EffectInfoList.Add(EInfo);

        if(m != null)
            m.StartMove(moveDir);

		// This method sets no timed Destroy for projectiles, so this coroutine is what ends them
		// after ten seconds.
		StartCoroutine(coProjectileDestroy(EInfo));
	}

	IEnumerator coProjectileDestroy(EffectInfo einfo)
	{
		yield return new WaitForSeconds(10);
		// If the effect was destroyed earlier, Update's RemoveAll may already have dropped the
		// entry, and this Remove then finds nothing.
		EffectInfoList.Remove(einfo);
		Destroy(einfo.EffectObject);
	}
	
	Object GetObject(string Name)
	{
		if(ObjectContainer == null)
			return null;
		
		foreach(Object obj in ObjectContainer)
		{
			// Null slots, from failed loads or from types before DestroyShip, are skipped instead
			// of read.
			if (obj == null)
				continue;
			if(obj.name == Name)
				return obj;
		}
		
		return null;
	}
}
