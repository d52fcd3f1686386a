/*
 * Drives the computer-controlled planets on three timers whose speed comes from difficulty levels.
 * One is a repeating battle tick that sends ships or fires missiles. One is a one-shot item hunt
 * that sends ships toward the nearest unclaimed item. One is a repeating neutral tick that sends
 * single ships to neutral planets. SetDiffculty must be called first: its coroutine turns the
 * levels into periods and starts the repeating timers by method name, and ExecFindItem later uses
 * the item period it chose. Every tick reads the live planet list from PlanetMgr and returns after
 * at most one order.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// AI mgr.
/// </summary>
public class AIMgr : MonoSingleton<AIMgr> {

	/// <summary>
	/// Levels run 0 to 3, from easy to nightmare, for the battle, item and neutral timers
	/// respectively.
	/// </summary>
	int Difficulty;
	int ItemDifficulty;
	int NeutralityDifficulty;


    /// <summary>
    /// Default periods in seconds. They stay in effect only when a level is outside 0..3, because
    /// coDiffculty overwrites them for every level from 0 to 3.
    /// </summary>
    float PeriodTime = 10f; //전투 주기 체크
    float ItemPeriodTime = 10f; // 아이템 주기 체크
    float NeutralityPeriodTime = 10f;

    /// <summary>
    /// Sets the diffculty.
    /// 0 : easy
    /// 1 : normal
    /// 2 : hard
    /// 3 : Nightmare
    /// </summary>
    public void SetDiffculty(int _Diffculty, int _ItemDiffculty, int _NeutralityDiffculty) {
		Difficulty = _Diffculty;
		ItemDifficulty = _ItemDiffculty;
		NeutralityDifficulty = _NeutralityDiffculty;
		// Nothing here cancels earlier invokes, so each call to SetDiffculty adds another set of
		// repeating timers.
		StartCoroutine("coDiffculty");
	}

	IEnumerator coDiffculty() {
		// The coroutine waits 2 s before setting up timers, and the battle and neutral repeats add
		// their own 5 s delay, so the first battle order comes about 7 s after SetDiffculty.
		yield return new WaitForSeconds(2.0f);

		// A higher level gives a shorter period: easy runs a battle tick every 4 s and nightmare
		// every 1 s.
		if(Difficulty == 0) {PeriodTime = 4.0f;}
		else if(Difficulty == 1) {PeriodTime = 3.0f;}
		else if(Difficulty == 2) {PeriodTime = 2.0f;}
		else if(Difficulty == 3) {PeriodTime = 1.0f;}
		// The period is read at this call, so changing PeriodTime later does not change the
		// running repeat.
		InvokeRepeating("InUpdateBattle", 5.0f, PeriodTime);

        #region 아이템 시간.
        // The item period is only stored here; ExecFindItem uses it as the one-shot delay before
        // each item hunt.
        if (ItemDifficulty == 0) {ItemPeriodTime = 10.0f;}
		else if(ItemDifficulty == 1) {ItemPeriodTime = 7.0f;}
		else if(ItemDifficulty == 2) {ItemPeriodTime = 4.0f;}
		else if(ItemDifficulty == 3) {ItemPeriodTime = 1.0f;}
        #endregion

        #region 중립행성 주기.
        if (NeutralityDifficulty == 0) {NeutralityPeriodTime = 4.0f;}
		else if(NeutralityDifficulty == 1) {NeutralityPeriodTime = 3.0f;}
		else if(NeutralityDifficulty == 2) {NeutralityPeriodTime = 1.5f;}
		else if(NeutralityDifficulty == 3) {NeutralityPeriodTime = 0.5f;}
        #endregion

        // Neutral ticks start only if PlanetMgr reports a neutral planet, and InUpdateNeutrality
        // cancels itself once it finds no target.
        if (MonoSingleton<PlanetMgr>.Inst.IsNeutralityPlanet())
        {
            InvokeRepeating("InUpdateNeutrality", 5.0f, NeutralityPeriodTime);
        }
    }

    public void ExecFindItem() {
        // Cancelling first keeps at most one item hunt pending, so repeated calls restart the
        // countdown instead of stacking hunts.
        CancelInvoke("InUpdateItem");

        if (Singleton<StageMgr>.Inst.type == StageType.DefenseMyPlanet)
            return;

        Invoke("InUpdateItem", ItemPeriodTime);
    }

    //전투 중
	void InUpdateBattle() {

		// In defense stages the AI does only one thing: planet 0 sends half its ships to planet 1
		// each tick, using integer division, so 9 ships sends 4 and keeps 5.
		if(Singleton<StageMgr>.Inst.type == StageType.DefenseMyPlanet) {
			List<Planet> planetList0 = MonoSingleton<PlanetMgr>.Inst.GetPlanets();
			Planet planet00 = planetList0[0];
			Planet planet01 = planetList0[1];
			if(planet00 != null && planet01 != null) {
				int cap0 = planet00.curcapacity / 2;
				planet00.curcapacity -= cap0;
				MonoSingleton<ShipMgr>.Inst.MoveShips(cap0, 
					                                  planet00, 
					                                  planet01.gameObject.transform.position, 
					                                  planet01.index);
			}
			return;
		}

        List<Planet> planetList = MonoSingleton<PlanetMgr>.Inst.GetPlanets();
        int planetCount = planetList.Count;

		for (int i = 0; i < planetCount; i++){
			Planet planet = planetList[i];
			// Owners at or above Neutrality are skipped, so the outer planet is either the
			// player's or an AI planet and acts as the target.
			if(planet.owner >= PlanetOwner.Neutrality) continue;
			for (int j = 0; j < planetCount; j++) {
				Planet pplanet = planetList[j];
				// The inner planet is the attacker: an AI planet whose owner differs from the
				// target's.
				if(planet.owner != pplanet.owner && pplanet.owner != PlanetOwner.My && pplanet.owner < PlanetOwner.Neutrality) {
					//행성 정보 읽어서 개수에 따라 보낼 함선 수 결정.
					int cap = pplanet.curcapacity/2;
					// The attacker fires when half its ships exceed the target's ships times its
					// defense. For example, a target with 5 ships and defense 2 gives 10, so an
					// attacker with 22 ships (cap 11) sends 11 and keeps 11.
					if(planet.curcapacity*planet.defense < cap) {
						pplanet.curcapacity -= cap;
						MonoSingleton<ShipMgr>.Inst.MoveShips(cap, 
						                                      pplanet, 
						                                      planet.gameObject.transform.position, 
						                                      planet.index);
						return;
					}
					//폭발형 발사.
					if( Singleton<StageMgr>.Inst.type == StageType.BombMaxCapacity) {
						// Bomb stages add a second trigger. An attacker above 90% of max capacity
						// sends half its ships whatever the target's strength, so 19 of 20 gives
						// 0.95 and 9 ships leave. The float casts keep the ratio from being
						// truncated to 0.
						cap = pplanet.curcapacity/2;
						float per = (float)pplanet.curcapacity/(float)pplanet.maxcapacity;
						if(per > 0.9f) {
							pplanet.curcapacity -= cap;
							MonoSingleton<ShipMgr>.Inst.MoveShips(cap, 
							                                      pplanet, 
							                                      planet.gameObject.transform.position, 
							                                      planet.index);
							return;
						}
					}
				}
			}

			// This is reached only if no attack on this planet fired; now the planet itself acts
			// if it belongs to an AI.
			if(planet.owner != PlanetOwner.My) {
				if(planet.IsFullShip()) {
					// Picks the planet with the fewest ships among those not owned by this owner,
					// neutral ones included. A targetcount of 0 also means nothing has been chosen
					// yet, so a 0-ship pick is replaced by the next candidate.
					int targetcount = 0;
					Planet targetplanet = null;
					for (int k = 0; k < planetCount; k++) {
						Planet kplanet = planetList[k];
						if(planet.owner != kplanet.owner) {
							if(targetcount == 0) {
								targetcount = kplanet.curcapacity;
								targetplanet = kplanet;
							} else if(targetcount > kplanet.curcapacity) {
								targetcount = kplanet.curcapacity;
								targetplanet = kplanet;
							}
						}
					}
					if(targetplanet != null) {
						// A full planet sends half its ships, rounded down, to that weakest
						// planet.
						int myexcess = planet.curcapacity/2;
						planet.curcapacity -= myexcess;
						MonoSingleton<ShipMgr>.Inst.MoveShips(myexcess, 
						                                      planet, 
						                                      targetplanet.gameObject.transform.position, 
						                                      targetplanet.index);
						return;
					}
				} else if(Singleton<StageMgr>.Inst.GetCurPlayerInfo(planet.owner).missile > 0) {
					// Otherwise, if the owner has a missile, it fires at the first other
					// non-neutral planet that either has defense above 1 and is over 30% full, or
					// is over 50% full.
					for (int k = 0; k < planetCount; k++) {
						Planet kplanet = planetList[k];
						if(kplanet.owner != planet.owner && kplanet.owner < PlanetOwner.Neutrality) {
							float kp = (float)kplanet.curcapacity/(float)kplanet.maxcapacity;
							if(kplanet.defense > 1 && kp > 0.3f) {
								MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.MissileEnemy, planet.owner, 
								                                        planet.transform.position, 
								                                        kplanet.transform.position, Vector3.zero, 
								                                        EffectOffsetType.None);
								// Each shot removes one missile from the owner's stock kept by
								// StageMgr.
								Singleton<StageMgr>.Inst.RemoveCurPlayerInfo(planet.owner, ItemType.Missile);
								return;
							}
							if(kp > 0.5f) {  // 또는 적 행성체력 50%이상
								MonoSingleton<ParticleMgr>.Inst.Execute(EffectType.MissileEnemy, planet.owner, 
								                                        planet.transform.position, 
								                                        kplanet.transform.position, Vector3.zero, 
								                                        EffectOffsetType.None);
								Singleton<StageMgr>.Inst.RemoveCurPlayerInfo(planet.owner, ItemType.Missile);
								return;
							}
						}
					}
				}
			}
		}
	}


	//아이템 찾기
	void InUpdateItem() {
		List<Planet> PlanetList = MonoSingleton<PlanetMgr>.Inst.GetPlanets();
		int planetCount = PlanetList.Count;
		// planetCount+1 is a marker for "nothing found", since every real position is below
		// planetCount.
		int planetindex = planetCount+1; 
		// Only items within 100 units count, and the limit shrinks to each closer match, so the
		// result is the closest AI planet and item pair overall.
		float distance = 100f;  //적정 체크 거리
		Item mItem = null;
		
        for (int i = 0; i < planetCount; i++) {
			Planet m_planet = PlanetList[i];
			// The neutral-and-above check here and the My check below leave only AI planets.
			if(m_planet.owner >= PlanetOwner.Neutrality) continue;
			if(m_planet.owner != PlanetOwner.My) {
				for (int j = 0; j < MonoSingleton<ItemMgr>.Inst.GetItems().Length; j++) {
					Item m_item = MonoSingleton<ItemMgr>.Inst.GetItems()[j];
					if (m_item == null)
						continue;
				
					float diff = Vector3.Distance(m_planet.transform.position, 
					                              m_item.transform.position);
					if (distance > diff) {
						// Items flagged contactenemy were claimed by an earlier hunt and are
						// ignored.
						if(!m_item.contactenemy) {
							mItem = m_item;
							distance = diff;
							planetindex = i;
						}
					}
				}
            }
		}
		
		if(planetindex != planetCount+1) { //근처에 아이템 없으면 planetindex는 변동없음.

			// The planet is looked up with its list position through GetPlanetByIdx, so this code
			// assumes list positions match planet indices.
			Planet myplanet = MonoSingleton<PlanetMgr>.Inst.GetPlanetByIdx(planetindex);
			if(myplanet != null) {
				// Flagging the item keeps later hunts from choosing it again.
				mItem.contactenemy = true; 
				int myexcess = myplanet.curcapacity/2;
				myplanet.curcapacity -= myexcess;
				MonoSingleton<ShipMgr>.Inst.MoveShips(myexcess, myplanet, mItem.transform.position, 255);
			}
		}
    }
	
	//중립 행성.
	void InUpdateNeutrality() {
		List<Planet> PlanetList = MonoSingleton<PlanetMgr>.Inst.GetPlanets();
		int planetCount = PlanetList.Count;
		// Searches enemy-owned planets only, within 100 units, for the neutral planet to target.
		float distance = 100f;  //적정 체크 거리
		Planet mPlanet = null;
		Planet nPlanet = null;

		for (int i = 0; i < planetCount; i++) { 
			Planet evilPlanet = PlanetList[i];
			if(evilPlanet.owner == PlanetOwner.Enemy_0 || evilPlanet.owner == PlanetOwner.Enemy_1 || 
			   evilPlanet.owner == PlanetOwner.Enemy_2 || evilPlanet.owner == PlanetOwner.Enemy_3) {
				for (int j = 0; j < planetCount; j++) { 
					Planet neutralityPlanet = PlanetList[j];
					if(neutralityPlanet.owner != PlanetOwner.Neutrality) continue;
						
					float diff = Vector3.Distance(evilPlanet.transform.position, 
					                              neutralityPlanet.transform.position);
					// A neutral planet with defense above 1 is taken at once, ignoring distance
					// and the claim flag. The break only leaves the inner loop, so a later enemy
					// planet can still overwrite the choice.
					if(neutralityPlanet.defense > 1) {
						mPlanet = evilPlanet;
						distance = diff;
						nPlanet = neutralityPlanet;
						break;
					}
					// Otherwise the code keeps the nearest neutral planet that this owner has not
					// yet claimed.
					if(distance > diff && !neutralityPlanet.GetCheckNeutralityAIOwner(evilPlanet.owner)) {
						mPlanet = evilPlanet;
						distance = diff;
						nPlanet = neutralityPlanet;
					}
				}
			}
		}

		if (mPlanet != null) {
			// Sends one ship and always keeps at least one at home; a planet with 1 ship sends
			// nothing, but the timer keeps running.
			if(mPlanet.curcapacity >= 2) {
				// Marks the neutral planet as claimed by this owner, so the distance rule skips it
				// on later ticks.
				nPlanet.SetCheckNeutralityAIOwner(mPlanet.owner, true);
				mPlanet.curcapacity--;
				MonoSingleton<ShipMgr>.Inst.MoveShips(1, mPlanet, nPlanet.transform.position, nPlanet.index);
			}
		} 
		else {
			// With no target left the repeating tick stops, and only coDiffculty starts it again.
			CancelInvoke("InUpdateNeutrality");
		}
	}	
}
