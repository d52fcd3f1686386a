using UnityEngine;

public class EffectHandler : Singleton<EffectHandler>
{
	private string[] EffectName = null;
	private float[] LifeTime = null;
	private Vector3[] Offset = null;

	public void Init()
	{
		EffectName = new string[(int)EffectType.Max];
		for(EffectType type = EffectType.DestroyShip; type < EffectType.Max; ++type)
			EffectName[(int)type] = type.ToString();

		LifeTime = new float[(int)EffectType.Max];
		LifeTime[(int)EffectType.DestroyShip]			= 1.5f;
		LifeTime[(int)EffectType.DestroyShipByAsteroid]	= 1.5f;
		LifeTime[(int)EffectType.Fireworks]				= 3.0f;
		LifeTime[(int)EffectType.GenerateItem]			= 1.5f;
		LifeTime[(int)EffectType.LevelUpMe]				= 2.0f;
		LifeTime[(int)EffectType.LevelUpEnemy]			= 2.0f;
		LifeTime[(int)EffectType.Missile]				= 2.0f;
		LifeTime[(int)EffectType.MissileEnemy]			= 2.0f;
		LifeTime[(int)EffectType.MissileExplosion]		= 2.0f;
		LifeTime[(int)EffectType.CometExplosion]		= 2.0f;
		LifeTime[(int)EffectType.PlanetExplosion]		= 2.5f;

		Offset = new Vector3[(int)EffectOffsetType.Max];
		Offset[(int)EffectOffsetType.None]		= Vector3.zero;
		Offset[(int)EffectOffsetType.ShipTop]	= new Vector3(0.0f, 1.0f, 0.0f);
		Offset[(int)EffectOffsetType.PlanetTop]	= new Vector3(0.0f, 3.0f, 0.0f);
	}

	public string GetEffectName(EffectType Type)
	{
		if(EffectName == null)
			Init();

		if(Type < EffectType.DestroyShip || Type >= EffectType.Max)
			return "";

		return EffectName[(int)Type];
	}

	public Vector3 GetOffset(EffectOffsetType OffsetType)
	{
		if(Offset == null)
			Init();

		if(OffsetType < EffectOffsetType.None || OffsetType >= EffectOffsetType.Max)
			return Vector3.zero;

		return Offset[(int)OffsetType];
	}

	public float GetLifeTime(EffectType Type)
	{
		if(LifeTime == null)
			Init();

		if(Type < EffectType.DestroyShip || Type >= EffectType.Max)
			return 0.0f;

		return LifeTime[(int)Type];
	}

	public GameObject GetChildGameObject(GameObject Parent, string Name)
	{
		if(Parent == null)
			return null;

		Transform trans = Parent.transform;
		for(int i = 0; i < trans.childCount; ++i)
		{
			GameObject child = trans.GetChild(i).gameObject;
			if(child.name == Name)
				return child;

			GameObject found = GetChildGameObject(child, Name);
			if(found != null)
				return found;
		}

		return null;
	}
}
