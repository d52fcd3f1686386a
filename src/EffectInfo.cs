using UnityEngine;

public class EffectInfo
{
	public GameObject TargetObject = null;
	public GameObject EffectObject = null;
	public string NodeName = "";
	public EffectOffsetType OffsetType = EffectOffsetType.None;
	public EffectType Type = EffectType.Max;
	public MeshEffectProcess ProcessType = MeshEffectProcess.Max;
	public Vector3 ProjectileDir = Vector3.zero;
}
