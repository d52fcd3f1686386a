/*
 * Spawns and moves ships between planets. Start loads one ship prefab per fighting owner.
 * MoveShips adds the whole launch to User.FlyShipCount and then starts one delayed coMoveShips
 * coroutine per ship. Each coroutine instantiates a ship at the start planet's station and fills
 * in its owner, defense and planet indices. It may mark the ship special, which doubles its speed.
 * It then sends the ship to EndPos by NavMeshAgent or by iTween, depending on User.pathfinder.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class ShipMgr : MonoSingleton<ShipMgr>
{
	/// <summary>
	/// Indexed by the owner's numeric value; only My and Enemy_0 to Enemy_3 get a prefab.
	/// </summary>
	private GameObject[] Ships;

	void Start()
	{
		//array of Prefab pointers(not instance) for quick spawn.
		Ships = new GameObject[5];

		//load
		Ships[(byte)PlanetOwner.My] 		= UtilsUnity.LoadPrefab("Prefabs/OwnShip");
		Ships[(byte)PlanetOwner.Enemy_0]	= UtilsUnity.LoadPrefab("Prefabs/EnemyShip0");
		Ships[(byte)PlanetOwner.Enemy_1]	= UtilsUnity.LoadPrefab("Prefabs/EnemyShip1");
		Ships[(byte)PlanetOwner.Enemy_2]	= UtilsUnity.LoadPrefab("Prefabs/EnemyShip2");
		Ships[(byte)PlanetOwner.Enemy_3]	= UtilsUnity.LoadPrefab("Prefabs/EnemyShip3");
	}

	public IEnumerator coMoveShips(float Delay, Planet P, PlanetOwner Owner, int defense, int Idx, Vector3 EndPos, int EndIndex)
	{
		yield return new WaitForSeconds(Delay);
		// Neutral and Max owners have no ship prefab, so no ship is made.
		if(Owner == PlanetOwner.Max || Owner == PlanetOwner.Neutrality)
		{
			Debug.Log("coMoveShips 0");
            yield break;
		}

		//船instance
		GameObject ShipObj = (GameObject)Instantiate(Ships[(byte)Owner], P.GetStationPos(), Quaternion.identity);

		if(ShipObj == null)
		{
			Debug.Log("coMoveShips 1");
			yield break;
		}

		// Shipクラス付けてある/ステーションから離れてからの情報
		Ship S = ShipObj.GetComponent<Ship>();
		//いつの間にか情報消えるので、削除して、バグに埋めれるように。
			if(S == null)
			{
				Debug.Log("coMoveShips 2");
				Destroy(ShipObj);
				yield break;
			}

		//暴発
		if(P.level > 0)
		{
			// The chance of a special ship is about 1 in (1000 / level). Example: level 20 gives
			// Range(0, 50), so 1 in 50.
			int rate = UnityEngine.Random.Range(0, 1000/P.level);//1000/20 , 1/50
			if(rate == 0)
			{
				Behaviour h = ShipObj.GetComponent("Halo") as Behaviour;
				if(h != null)
				{
					h.enabled = true;
					// A ship counts as special only when it has a Halo component to turn on.
					S.special = true;
				}
			}
		}

        S.owner = Owner;
		S.defense = defense;
		S.ownplanetindex = Idx;
		S.targetplanetindex = EndIndex;
		User.ShipCount++;

		//NavMeshAgent로 移動するのか
		if(User.pathfinder)
		{
			NavMeshAgent Agent = ShipObj.GetComponent<NavMeshAgent>();
			if(Agent != null)
			{
				//速度
				if(S.special)
				{
					Agent.speed = Singleton<StageMgr>.Inst.GetCurPlayerInfo(Owner).speed * 2 + 1.0f;
				}
				else
				{
					Agent.speed = Singleton<StageMgr>.Inst.GetCurPlayerInfo(Owner).speed + 1.0f;
				}

				Agent.SetDestination(EndPos);//目標位置
			}
		}
		else
		{
			if(S.special)
			{
				iTween.MoveTo(ShipObj, iTween.Hash("position", EndPos, "speed", Singleton<StageMgr>.Inst.GetCurPlayerInfo(Owner).speed*2 + 1, "easetype", iTween.EaseType.linear));
			}
			else
			{
				iTween.MoveTo(ShipObj, iTween.Hash("position", EndPos, "speed", Singleton<StageMgr>.Inst.GetCurPlayerInfo(Owner).speed + 1, "easetype", iTween.EaseType.linear));
			}
		}
    }

	//船の数だけ一定の遅延で出発
	public void MoveShips(int MaxCount, Planet StartP, Vector3 EndPos, int EndIndex)
	{
		User.FlyShipCount += MaxCount;
		for(int i = 0; i < MaxCount; i++)
		{
			// Ship i leaves after i times the level's TakeOffSpeed. Owner, defense and index are
			// read now, so ships already queued keep them even if the planet changes hands during
			// the delays.
			StartCoroutine(coMoveShips(i * LevelInfo.LevelTable[StartP.level].TakeOffSpeed, StartP, StartP.owner, Singleton<StageMgr>.Inst.GetCurPlayerInfo(StartP.owner).defense, StartP.index, EndPos, EndIndex));
		}
	}

}
