/*
 * A missile owned by a PlanetOwner. After StartMove it starts a fresh 0.5-second iTween move
 * toward its position plus OffsetDir every 0.02 seconds, so it keeps drifting that way. The planet
 * it hits calls ProcessDestroy to stop the steps and play the explosion.
 */
using UnityEngine;

public class Missile : MonoBehaviour
{
	private PlanetOwner Owner	=PlanetOwner.Max;
	
	// 진행 방향 값
	private Vector3 OffsetDir;
	
	public PlanetOwner owner
	{
		get { return Owner;}
		
		set { Owner					=value;}
	}
	
	void OnDestroy()
	{
		CancelInvoke("inProjectile");
	}
	
	public void ProcessDestroy(Vector3 pos)
	{
		CancelInvoke("inProjectile");
			
		MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.MissileExplosion, pos, Vector3.zero, EffectOffsetType.PlanetTop);
	}
	
	public void StartMove(Vector3 offsetdir)
	{
		OffsetDir					=offsetdir;
		CancelInvoke("inProjectile");
		
		InvokeRepeating("inProjectile", 0, 0.02f);
	}
	
	void inProjectile()
	{
		iTween.MoveTo(gameObject, iTween.Hash("position", transform.localPosition+OffsetDir, "time", 0.5f));
	}
}
