/*
 * Spawns mesh effects from prefabs loaded out of the Effect/Mesh resource folder, plays the
 * matching sound and destroys each effect after its life time. The target-bound Execute also
 * records the effect in EffectInfoList. Update then moves each recorded effect every frame to its
 * target, or to a named child of it, plus an offset, and can spin it around Y. Entries whose
 * target or effect is gone are removed one per frame. EffectHandler supplies names, offsets, life
 * times and child lookup.
 */
using UnityEngine;
using System.Collections.Generic;

public class MeshEffectMgr : MonoSingleton<MeshEffectMgr>
{
	private Object[] ObjectContainer;
	private List<EffectInfo> EffectInfoList;

	/// <summary>
	/// Every effect shares this vector, so all rotating effects add to and use the same angle
	/// values.
	/// </summary>
	private Vector3 Rot = new Vector3(0.0f, 0.0f, 0.0f);
	
	void Awake()
	{
		ObjectContainer = Resources.LoadAll("Effect/Mesh", typeof(Object));
		EffectInfoList = new List<EffectInfo>();
	}
	
	void Update()
	{
		if(EffectInfoList == null || EffectInfoList.Count == 0)
			return;
		
		foreach(EffectInfo EInfo in EffectInfoList)
		{
			if(EInfo.TargetObject != null && EInfo.EffectObject != null)
			{
				if(EInfo.NodeName.Length == 0)
				{
					if(EInfo.ProcessType == MeshEffectProcess.Rotation)
						RotationY(EInfo.EffectObject);
					
					Vector3 pos = EInfo.TargetObject.transform.position + Singleton<EffectHandler>.Inst.GetOffset(EInfo.OffsetType);
					EInfo.EffectObject.transform.position = pos;
				}
				else
				{
					if(EInfo.ProcessType == MeshEffectProcess.Rotation)
						RotationY(EInfo.EffectObject);
					
					GameObject gameobject = Singleton<EffectHandler>.Inst.GetChildGameObject(EInfo.TargetObject, EInfo.NodeName);
					Vector3 pos = gameobject.transform.position;
					pos += Singleton<EffectHandler>.Inst.GetOffset(EInfo.OffsetType);
					EInfo.EffectObject.transform.position = pos;
				}
			}
			else
			{
				// When only the target is gone, the effect is destroyed now instead of waiting out
				// its life time; an already destroyed effect just leaves the list.
				if(EInfo.TargetObject == null && EInfo.EffectObject != null)
					Destroy(EInfo.EffectObject);
				
				// The return ends the enumeration right after the removal, so one dead entry is
				// dropped per frame and the entries after it skip their position update until the
				// next frame.
				EffectInfoList.Remove(EInfo);
				return;
			}
		}
	}

	void RotationX(GameObject EObject)
	{
		if(Rot.x >= 0 && Rot.x < 360)
			Rot.x += 0.01f;
		else
			Rot.x = 0;

		EObject.transform.Rotate(Rot);
	}

	/// <summary>
	/// Each call grows the Y step by 0.01 and rotates by the whole accumulated vector, so the spin
	/// speeds up until the value passes 360 and wraps to 0. For example, after 100 calls the step
	/// is about 1 degree per call.
	/// </summary>
	void RotationY(GameObject EObject)
	{
		if(Rot.y >= 0 && Rot.y < 360)
			Rot.y += 0.01f;
		else
			Rot.y = 0;
	
		EObject.transform.Rotate(Rot);
	}

	void RotationZ(GameObject EObject)
	{
		if(Rot.z >= 0 && Rot.z < 360)
			Rot.z += 0.01f;
		else
			Rot.z = 0;

		EObject.transform.Rotate(Rot);
	}

	/*
	 * Execute
	 */
	public void Execute(EffectType Type, Vector3 vPos, Vector3 vRot, EffectOffsetType OffsetType)
	{
		// Values at or past Max are not valid effect or offset types.
		if(Type >= EffectType.Max)
			return;

		if(OffsetType >= EffectOffsetType.Max)
			return;

		Object EObject = GetObject(Singleton<EffectHandler>.Inst.GetEffectName(Type));
		if(EObject == null)
			return;

		if(OffsetType != EffectOffsetType.None)
			vPos += Singleton<EffectHandler>.Inst.GetOffset(OffsetType);

		GameObject Effect = Instantiate(EObject, vPos, Quaternion.identity) as GameObject;

		// The effect type is cast straight to a sound, so the two enums are expected to line up
		// value by value.
		MonoSingleton<SoundMgr>.Inst.PlaySE((SoundEffect)Type);

		// A zero rotation vector skips rotating and leaves the effect at identity rotation.
		if(vRot.magnitude != 0f)
			Effect.transform.Rotate(vRot);

		Destroy(Effect, Singleton<EffectHandler>.Inst.GetLifeTime(Type));

        Debug.Log(Type);
	}

	public void Execute(EffectType Type, GameObject TargetObject, string NodeName, Vector3 vRot, EffectOffsetType OffsetType, MeshEffectProcess ProcessType)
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

		Vector3 vPos = TargetObject.transform.position;
		if(NodeName.Length == 0)
		{
			if(OffsetType != EffectOffsetType.None)
				vPos += Singleton<EffectHandler>.Inst.GetOffset(OffsetType);
		}
		else
		{
			GameObject gameobject = Singleton<EffectHandler>.Inst.GetChildGameObject(TargetObject, NodeName);
			vPos = gameobject.transform.position;

			if(OffsetType != EffectOffsetType.None)
				vPos += Singleton<EffectHandler>.Inst.GetOffset(OffsetType);
		}

		GameObject Effect = Instantiate(EObject, vPos, Quaternion.identity) as GameObject;

		MonoSingleton<SoundMgr>.Inst.PlaySE((SoundEffect)Type);

		if(vRot.magnitude != 0f)
			Effect.transform.Rotate(vRot);

		Destroy(Effect, Singleton<EffectHandler>.Inst.GetLifeTime(Type));

		// Only this overload records the effect, so only target-bound effects follow their target
		// and can be found by IsAliveEffect or Remove.
		EffectInfo EInfo = new EffectInfo();
		EInfo.TargetObject = TargetObject;
		EInfo.EffectObject = Effect;
		EInfo.NodeName = NodeName;
		EInfo.OffsetType = OffsetType;
		EInfo.Type = Type;
		EInfo.ProcessType = ProcessType;

		EffectInfoList.Add(EInfo);

        Debug.Log(Type);
	}

	public bool IsAliveEffect(EffectType Type)
	{
		if(EffectInfoList == null || EffectInfoList.Count == 0)
			return false;
		
		if(Type >= EffectType.Max)
			return false;
		
		foreach(EffectInfo EInfo in EffectInfoList)
		{
			if(EInfo.EffectObject != null && EInfo.Type == Type)
				return true;
		}

		return false;
	}

	private Object GetObject(string Name)
	{
		foreach(Object obj in ObjectContainer)
		{
			// This is a linear search by prefab name: the first match wins and an unknown name
			// gives null.
			if(obj.name == Name)
				return obj;
		}

        return null;
	}

	public void Remove(EffectType Type)
	{
		if(EffectInfoList == null || EffectInfoList.Count == 0)
			return;
		
		if(Type >= EffectType.Max)
			return;

		foreach(EffectInfo EInfo in EffectInfoList)
		{
			if(EInfo.EffectObject != null && EInfo.Type == Type)
			{
				Destroy(EInfo.EffectObject);
				// The loop breaks right after removing, so each call destroys only the first live
				// effect of this type.
				EffectInfoList.Remove(EInfo);
				break;
			}
		}
	}
}
