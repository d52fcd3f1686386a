/*
 * Keeps the scene's list of Planet components, gathered from the children of Objs in Awake and
 * extended by planets spawned from the MovePlanet prefab, and answers queries on them by owner,
 * index and position. Result is the game-over check: coSeqDestroy calls it after each staged
 * removal, and it runs a stage-specific rule (the 4x4 bingo grid or the defended planet) before a
 * general count of owners. It ends the game through the message box or the coDirectWin sequence,
 * and the DirectWin flag plus the current message box type keep it from acting twice. New planets
 * take their settings from a PlanetInfo through MakePlanet, which hands out indices from
 * planetindex.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class PlanetMgr : MonoSingleton<PlanetMgr>
{
	[SerializeField] Transform Objs;
	/// <summary>
	/// One material per owner, indexed by the owner's numeric value, so the array length matches
	/// PlanetOwner.Max.
	/// </summary>
	[SerializeField] Material[] MatPlanet = new Material[(int)PlanetOwner.Max];

	/// <summary>
	/// List order follows Objs' child order; ResultBingo and ResultDefenseMyPlanet read fixed
	/// positions in it.
	/// </summary>
	private List<Planet> Planets;
	private GameObject MovePlanet;
    private byte PlanetIndex;
    /// <summary>
    /// Set at the start of coDirectWin so Result ignores further calls while the win sequence
    /// plays.
    /// </summary>
    private bool DirectWin = false;

    //shader
    public string ShaderNormal = "Mobile/Bumped Specular (1 Directional Light)";
    public string ShaderSelect = "Custom/OutlinedDiffuse";

	private string MovePlanetPath = "Prefabs/MovePlanet";

    //배틀에서는 쓰지 않음. 현재 데스스타와 서브맵에서만 쓰기위해 인스턴싱해서 인덱스를 넣음.
    public byte planetindex
    {
        get
        {
            return PlanetIndex;
        }
        set
        {
            PlanetIndex = value;
        }
    }

    void Awake()
	{
		// Only logs; Awake still goes on and leaves Planets empty.
		if(Objs != null && Objs.childCount <= 0)
		{
			Debug.Log("MaxPlanets < 0");
		}

        Planets = new List<Planet>();
        if (Objs != null)
        {

            Transform child = null;
            for (int i = 0; i < Objs.childCount; i++)
            {
                child = Objs.GetChild(i);
                // A child without a Planet component adds a null entry, which ResetShader and
                // MakePlanet(int, ...) check for.
                Planet p = child.GetComponent<Planet>();
                Planets.Add(p);
            }
        }

        // If this load fails, both MakeDeathStar overloads return without spawning anything.
        MovePlanet = UtilsUnity.LoadPrefab(MovePlanetPath);
		if(MovePlanet == null)
		{
			Debug.LogError("MovePlanet == null");
		}
	}

	//재시도
	public void Reset()
	{

	}

	public List<Planet> GetPlanets()
	{
		return Planets;
	}

	//아직 우주소속 행성이 있는가?
	public bool IsNeutralityPlanet() 
	{
		for(int i = 0; i < Planets.Count; i++) 
		{
			if(Planets[i].owner == PlanetOwner.Neutrality)
			{
				return true;
			}
		}
		return false;
	}

	//행성 인덱스로 행성 얻기
	public Planet GetPlanetByIdx(int idx)
	{
		// Matches Planet.index, not the list position, and returns null when no planet has that
		// index.
		return Planets.Find(p => p.index == idx);
	}

	//자신과 가장 근접한 행성을 얻는다.
	public Planet GetNearOwnPlanet(PlanetOwner owner, Vector3 pos)
	{
		Planet np = null;
		// Acts as a cut-off as well as the running minimum: a planet at local distance 100 or more
		// is never chosen, so the result is null if all same-owner planets are that far.
		float nd = 100.0f;
		for(int i = 0; i < Planets.Count; i++)
		{
			if(Planets[i].owner == owner)
			{
				// Compares pos against localPosition, so pos must be in the same parent space as
				// the planets.
				float d = Vector3.Distance(pos, Planets[i].transform.localPosition);
				if(nd > d)
				{
					nd = d;
					np = Planets[i];
				}
			}
		}
		return np;
	}

	//오너의 행성 매터리얼
	public Material GetMaterialPlanet(PlanetOwner Owner)
	{
		return MatPlanet[(byte)Owner];
	}

    //행성 제거
	public void DestroyPlanet(int pindex)
	{
		Planet p = GetPlanetByIdx(pindex);
		if(p == null)
		{
			return;
		}
		// Only drops the planet from Planets; its GameObject stays in the scene.
		Planets.Remove(p);
	}

    //랜덤으로 한 행성만 남기고 제거
	public void DestroyRandom()
	{
		// The planet at this list position is kept; every other one is scheduled for removal.
		int rand = UnityEngine.Random.Range(0, Planets.Count);
		for(int i = 0; i < Planets.Count; i++)
		{
			if (i == rand)
			{
				continue;
			}
			// The delay is 0.1 s per list position, and the planet's index is passed rather than
			// its position because the list shrinks as earlier coroutines remove entries.
			StartCoroutine(coSeqDestroy(i, Planets[i].index));
		}
	}

	IEnumerator coSeqDestroy(int idx, int pidx)
	{
		// Example: idx 3 waits 0.3 s.
		yield return new WaitForSeconds(0.1f * idx);
		// Looked up again after the wait because the planet may already have been removed.
		Planet p = GetPlanetByIdx(pidx);
		if (p != null)
		{
			p.ProcessDestroy();
			Destroy(p.gameObject);
			Planets.Remove(p);
		}

        // Runs after every staged removal, whether or not the planet was still found.
        MonoSingleton<PlanetMgr>.Inst.Result();

    }

    //ゲーム結果 評価
    public bool ResultBingo()
	{
		// Counts complete lines held by My on a 4x4 grid laid out row by row at positions 0 to 15:
		// four rows, four columns and the two diagonals, ten lines in all. Planets must hold at
		// least 16 entries in that order.
		int Rate = 0;
		if(Planets[0].owner == PlanetOwner.My)
		{
			// Row 0-3, column 0-4-8-12 and diagonal 0-5-10-15 all start at position 0, so they
			// share one ownership test.
			if(	Planets[0].owner == Planets[1].owner &&
				Planets[0].owner == Planets[2].owner &&
				Planets[0].owner == Planets[3].owner
			)
			{
				Rate++;
			}
			
			if(	Planets[0].owner == Planets[4].owner &&
				Planets[0].owner == Planets[8].owner &&
				Planets[0].owner == Planets[12].owner
			)
			{
				Rate++;
			}

			if(	Planets[0].owner == Planets[5].owner &&
				Planets[0].owner == Planets[10].owner &&
				Planets[0].owner == Planets[15].owner
			)
			{
				Rate++;
			}
		}

		if(	Planets[1].owner == PlanetOwner.My &&
			Planets[1].owner == Planets[5].owner &&
			Planets[1].owner == Planets[9].owner &&
			Planets[1].owner == Planets[13].owner
		)
		{
			Rate++;
		}

		if(	Planets[2].owner == PlanetOwner.My &&
			Planets[2].owner == Planets[6].owner &&
			Planets[2].owner == Planets[10].owner &&
			Planets[2].owner == Planets[14].owner
		)
		{
			Rate++;
		}

		if(Planets[3].owner == PlanetOwner.My)
		{
			// Column 3-7-11-15 and the anti-diagonal 3-6-9-12 share the test on position 3.
			if(	Planets[3].owner == Planets[7].owner &&
				Planets[3].owner == Planets[11].owner &&
				Planets[3].owner == Planets[15].owner
			)
			{
				Rate++;
			}

			if(	Planets[3].owner == Planets[6].owner &&
				Planets[3].owner == Planets[9].owner &&
				Planets[3].owner == Planets[12].owner
			)
			{
				Rate++;
			}
		}

		// The remaining rows are checked from their right end, for example 7-6-5-4.
		if(	Planets[7].owner == PlanetOwner.My &&
			Planets[7].owner == Planets[6].owner &&
			Planets[7].owner == Planets[5].owner &&
			Planets[7].owner == Planets[4].owner
		)
		{
			Rate++;
		}

		if(	Planets[11].owner == PlanetOwner.My &&
			Planets[11].owner == Planets[10].owner &&
			Planets[11].owner == Planets[9].owner &&
			Planets[11].owner == Planets[8].owner
		)
		{
			Rate++;
		}

		if(	Planets[15].owner == PlanetOwner.My &&
			Planets[15].owner == Planets[14].owner &&
			Planets[15].owner == Planets[13].owner &&
			Planets[15].owner == Planets[12].owner
		)
		{
			Rate++;
		}

		// Exactly three lines wins, more than three loses, and fewer returns false so Result goes
		// on to the general count. Example: row 0, column 0 and the diagonal from 0 give Rate 3, a
		// win.
		if(Rate == 3)
		{
			StartCoroutine(coDirectWin());
			return true;
		}
		else if(Rate > 3)
		{
			MonoSingleton<MsgBoxMgr>.Inst.ExecuteMsg(MsgBoxType.Lose);
			return true;
		}
		return false;
	}

	public bool ResultDefenseMyPlanet()
	{
		// Losing position 1 to Enemy_0 ends the stage: planets at positions 2 to 5 are removed 0,
		// 0.1, 0.2 and 0.3 s apart, and the Lose message is shown.
		if(Planets[1].owner == PlanetOwner.Enemy_0)
		{
			int idx = 0;
			StartCoroutine(coSeqDestroy(idx++, Planets[2].index));
			StartCoroutine(coSeqDestroy(idx++, Planets[3].index));
			StartCoroutine(coSeqDestroy(idx++, Planets[4].index));
			StartCoroutine(coSeqDestroy(idx++, Planets[5].index));
			MonoSingleton<MsgBoxMgr>.Inst.ExecuteMsg(MsgBoxType.Lose);
			return true;
		}
		return false;
	}

	//ゲーム結果 評価
	public void Result()
	{
        // A win sequence under way, or a Win or Lose message already showing, makes every later
        // call a no-op. This covers the calls that the staged removals make.
        if (DirectWin || MonoSingleton<MsgBoxMgr>.Inst.curmsgboxtype == MsgBoxType.Win || MonoSingleton<MsgBoxMgr>.Inst.curmsgboxtype == MsgBoxType.Lose)
        {
            return;
        }

		if(Singleton<StageMgr>.Inst.type == StageType.Bingo)
		{
			if(ResultBingo())
				return;
		}
		else if(Singleton<StageMgr>.Inst.type == StageType.DefenseMyPlanet)
		{
			if(ResultDefenseMyPlanet())
				return;
		}

		// Per-owner planet counts, indexed by the owner's numeric value; owner Max has no slot and
		// is skipped.
		byte[] cnt = new byte[(int)PlanetOwner.Max];
		for(int i = 0; i < Planets.Count; i++)
		{
			if(Planets[i].owner == PlanetOwner.Max)
			{
				continue;
			}
			cnt[(byte)Planets[i].owner]++;
		}

		// Wins when no enemy holds a planet, including a map made only of neutral and NPC planets,
		// because this branch is tested before the losing one.
		if(cnt[(byte)PlanetOwner.My]+cnt[(byte)PlanetOwner.Neutrality]+cnt[(byte)PlanetOwner.NPC] == Planets.Count)
		{
			StartCoroutine(coDirectWin());
		}
		else if(cnt[(byte)PlanetOwner.Enemy_0]+cnt[(byte)PlanetOwner.Enemy_1]+cnt[(byte)PlanetOwner.Enemy_2]+cnt[(byte)PlanetOwner.Enemy_3]+cnt[(byte)PlanetOwner.Neutrality]+cnt[(byte)PlanetOwner.NPC] == Planets.Count)
		{
			MonoSingleton<MsgBoxMgr>.Inst.ExecuteMsg(MsgBoxType.Lose);
		}

        else if (Singleton<StageMgr>.Inst.type == StageType.NoProduction50UnderLose)
        {
            int curcapacity = 0;
            int ecurcapacity = 0;
            for (int i = 0; i < Planets.Count; i++)
            {
                if (Planets[i].owner == PlanetOwner.My)
                {
                    curcapacity += Planets[i].curcapacity;
                }
                else if (Planets[i].owner == PlanetOwner.Enemy_0
                    || Planets[i].owner == PlanetOwner.Enemy_1
                    || Planets[i].owner == PlanetOwner.Enemy_2
                    || Planets[i].owner == PlanetOwner.Enemy_3)
                {
                    ecurcapacity += Planets[i].curcapacity;
                }
            }

            if (curcapacity + User.FlyShipCount + 1 < ecurcapacity)
            {
                MonoSingleton<MsgBoxMgr>.Inst.ExecuteMsg(MsgBoxType.Lose);
            }
        }
    }

	//勝利演出
	public IEnumerator coDirectWin()
	{
		// Set before the first wait so Result calls during the sequence return at once.
		DirectWin = true;
		yield return new WaitForSeconds(1.0f);
		MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.Fireworks, new Vector3(10,0,20), Vector3.zero, EffectOffsetType.None);
		yield return new WaitForSeconds(0.5f);
		MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.Fireworks, new Vector3(30,0,30), Vector3.zero, EffectOffsetType.None);
		// The Win message appears 1.5 s in, between the second and third fireworks.
		MonoSingleton<MsgBoxMgr>.Inst.ExecuteMsg(MsgBoxType.Win);
		yield return new WaitForSeconds(0.2f);
		MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.Fireworks, new Vector3(20,0,10), Vector3.zero, EffectOffsetType.None);
	}

	//行星Shader正常状態に戻る。
	public void ResetShader()
	{
		for(int i = 0; i < Planets.Count; i++)
		{
			Planet P = Planets[i];
			if(P != null)
			{
				// Looks the shader up by name on every planet, every call.
				P.transform.renderer.material.shader = Shader.Find(ShaderNormal);
			}
		}
	}
		


    public void MakeDeathStar(float delay, Vector3 pos, PlanetInfo info, bool mat)
    {
        if (MovePlanet == null)
        {
            return;
        }
        // The planet is spawned after delay seconds; nothing happens if the prefab did not load.
        StartCoroutine(coMakeDeathStar(delay, pos, info, mat));
    }

    public void MakeDeathStar(float delay, int speed, iTween.LoopType ltype, string pathname, PlanetInfo info, bool mat)
    {
        if (MovePlanet == null)
        {
            return;
        }
        StartCoroutine(coMakeDeathStar(delay, speed, ltype, pathname, info, mat));
    }

    // excel表により行星を作る
    public void MakePlanet(Planet p, PlanetInfo pi, bool mat)
    {
        p.owner = pi.Owner;
        p.maxcapacity = pi.MaxCapacity;
        p.curcapacity = pi.FirstCapacity;
        p.defense = pi.Defense;
        p.SetStationRotSpeed(pi.StationSpeed);
        p.limitlevel = pi.LimitPlanetLevel;
        p.level = pi.FirstLevel;
        // Post-increment: the planet takes the current value, and the next one gets the value plus
        // one.
        p.index = planetindex++;

        // When mat is false the renderer keeps its existing material.
        if (mat)
        {
            p.renderer.material = GetMaterialPlanet(p.owner);
        }
    }

    public void MakePlanet(int pidx, PlanetInfo pi, bool mat = true)
    {
        // pidx is a list position and must be within range; only a null entry at that position is
        // skipped.
        if(Planets[pidx] != null)
            MakePlanet(Planets[pidx], pi, mat);
    }

    //一定の時間が経つと惑星を作る
    IEnumerator coMakeDeathStar(float delay, Vector3 pos, PlanetInfo info, bool mat)
	{
		yield return new WaitForSeconds(delay);

		// Only this overload adds the navmesh obstacle; the path-following one does not.
		GameObject go = (GameObject)Instantiate(MovePlanet, pos, Quaternion.identity);

		Planet p = go.GetComponent<Planet>();
		if(p == null)
		{
			yield return null;
		}

        MakePlanet(p, info, mat);
        Planets.Add(p);

		MakeNavMeshObstacle(go);
	}

    //一定の時間が経つと惑星を起点から終点に移動する
    IEnumerator coMakeDeathStar(float delay, int speed, iTween.LoopType ltype, string pathname, PlanetInfo info, bool mat)
    {
        yield return new WaitForSeconds(delay);

        // Spawns at the first point of the named path, then follows the whole path at a constant
        // speed with the given loop type.
        GameObject go = (GameObject)Instantiate(MovePlanet, iTweenPath.GetPath(pathname)[0], Quaternion.identity);

        Planet p = go.GetComponent<Planet>();
        if (p == null)
        {
            yield return null;
        }

        MakePlanet(p, info, mat);
        Planets.Add(p);

        iTween.MoveTo(go, iTween.Hash("path", iTweenPath.GetPath(pathname), "speed", speed, "looptype", ltype, "easetype", iTween.EaseType.linear));
    }

    void MakeNavMeshObstacle(GameObject go)
	{
		//in SwarmEmpty, Path navmesh에서 로보트가 반응 못하는 문제를 위해
		//NavMeshObstacle을 이용해 구멍을 뚫는다.
		if(Application.loadedLevelName.Contains("SwarmEmpty"))
		{
			//데스스타에 navmeshobstacle을 추가한다
			NavMeshObstacle n = go.AddComponent<NavMeshObstacle>();
			// Carving cuts a hole of radius 19 and height 5 in the navmesh around the spawned
			// planet.
			n.radius = 19.0f;
			n.height = 5.0f;
			n.carving = true;
		}
	}
}
