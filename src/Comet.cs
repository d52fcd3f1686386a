using UnityEngine;

public class Comet : MonoBehaviour
{
	public void ProcessDestroy()
	{
		MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.CometExplosion, transform.position, Vector3.zero, EffectOffsetType.None);
	}

	void OnTriggerEnter(Collider Col)
	{
		Ship CurShip = Col.gameObject.GetComponent<Ship>();

		if(null == CurShip)
			return;

		CurShip.ProcessDead(true);
	}
}
