using System.Collections.Generic;
using UnityEngine;
using static Make;

static class Prefabs
{
	public static void Register()
	{
		var go = Obj("ScriptDontDestroy");
		go.AddComponent<AudioSource>().playOnAwake = false;
		go.AddComponent<SoundMgr>();
		go.AddComponent<GoogleService>();
		go.AddComponent<DebugDisplay>();
		Engine.RegisterPrefab("Prefabs/ScriptDontDestroy", go);

		go = Obj("Line");
		go.AddComponent<LineRenderer>().material = new Material("Line");
		Engine.RegisterPrefab("Prefabs/Line", go);

		foreach (var name in new[] { "OwnShip", "EnemyShip0", "EnemyShip1", "EnemyShip2", "EnemyShip3" })
		{
			go = Obj(name);
			go.tag = "Ship";
			Look(go, name);
			Collider(go, 0.3f);
			go.AddComponent<NavMeshAgent>().radius = 0.5f;
			go.AddComponent<Halo>().enabled = false;
			go.AddComponent<Ship>();
			Engine.RegisterPrefab("Prefabs/" + name, go);
		}

		foreach (var name in new[] { "ItemAttack", "ItemDefense", "ItemSpeed", "ItemMissile" })
		{
			go = Obj(name);
			go.tag = "Item";
			Look(go, name);
			Collider(go, 1f);
			go.AddComponent<Item>();
			Engine.RegisterPrefab("Prefabs/" + name, go);
		}

		for (int i = 0; i < 3; ++i)
		{
			go = Obj("Comet" + i);
			go.tag = "Comet";
			Look(go, "Comet" + i);
			Collider(go, 1f);
			Look(Obj("Tail", go.transform), "CometTail");
			go.AddComponent<Comet>();
			Engine.RegisterPrefab("Prefabs/Comet" + i, go);
		}

		go = Obj("BlackHole");
		Look(go, "BlackHole");
		Collider(go, 1f);
		Engine.RegisterPrefab("Prefabs/BlackHole", go);

		Engine.RegisterPrefab("Prefabs/MovePlanet", Planet("MovePlanet", null, Vector3.zero, "MovePlanet"));

		go = Obj("Guide");
		Look(go, "Guide");
		Obj("Text", go.transform).AddComponent<TextMesh>();
		Engine.RegisterPrefab("Prefabs/Guide", go);

		go = Obj("StageNameTag");
		Sprite(go, "nametag", 80, 24);
		Label("Text", go.transform);
		Engine.RegisterPrefab("Prefabs/StageNameTag", go);

		var done = new HashSet<string>();
		for (var type = (EffectType)0; type < EffectType.Max; ++type)
		{
			string name = Singleton<EffectHandler>.Inst.GetEffectName(type);
			if (string.IsNullOrEmpty(name) || !done.Add(name))
				continue;
			go = Obj(name);
			Look(go, name);
			if (type == EffectType.Missile || type == EffectType.MissileEnemy)
			{
				go.tag = "Missile";
				Collider(go, 0.5f);
				go.AddComponent<Missile>();
			}
			Engine.RegisterPrefab("Prefabs/Efx/" + name, go);
			Engine.RegisterPrefab("Effect/Mesh/" + name, go);
		}
	}
}
