/*
 * Holds the state of the stage in play: its StageInfo, per-owner item counters, start time and
 * stage type. Init must run before the other members, because it creates the StageInfo and five
 * PlayerInfo slots indexed by the PlanetOwner value. Counter changes for the owner My are mirrored
 * to the UIMgr labels. ProcessResultGrade turns a finish time into a grade of 1 to 3 against a
 * per-stage target time. It keeps the best grade in User.StageResult and reports to GoogleService.
 * IsStageOpen opens stages 91–100 only when a ten-stage block is fully graded 3.
 */
using UnityEngine;

public class StageMgr : Singleton<StageMgr>
{    
	/// <summary>
	/// Public and null until Init creates it; LoadStage calls straight into it.
	/// </summary>
	public StageInfo	CurStageInfo = null;
	/// <summary>
	/// One slot per owner, filled by Init; the Add, Remove, Set and Get methods index it with
	/// (int)owner.
	/// </summary>
	private	PlayerInfo[]	CurPlayerInfo = null;
	/// <summary>
	/// Stored and returned as given; nothing in this class reads it.
	/// </summary>
	private float StartTime;
	private StageType Type;
	
	public float starttime
	{		
		get { return StartTime; }
		set { StartTime = value; }
	}
	
	public StageType type
	{		
		get { return Type; }
		set { Type = value; }
	}
	
	public void Init()
	{
		CurStageInfo = new StageInfo();        
		
		// Five slots mean the owners used with the counter methods must have values 0 to 4.
		// GetCurPlayerInfo guards this and returns null from 5 upward.
		CurPlayerInfo = new PlayerInfo[5];
		for(int i = 0; i < 5; ++i)
			CurPlayerInfo[i] = new PlayerInfo();
		
		// Each Init resets the stage type to Normal, along with fresh counters and stage info.
		type = StageType.Normal;
	}
	
	public void Delete()
	{
		
	}
	
	public void LoadStage()
	{
		// Needs Init first, since CurStageInfo is null until then.
		CurStageInfo.LoadStage();
	}
	
	//stage clear status ¼³Á¤   
    private void SubProcessResultGrade(int challengestage, int besttime, int completetime)
    {
        // Grade 3 for a time at or under the target, 2 up to 20% over, and 1 beyond that. With
        // target 17, a time of 17 gives 3, 20 gives 2 (20 ≤ 20.4), and 21 gives 1. The achievement
        // is sent only for grade 3.
        byte result = 0;
        if (completetime <= besttime)
        {
            result = 3;
            MonoSingleton<GoogleService>.Inst.SendAchievement(challengestage);
        }
        else if (completetime <= besttime + besttime * 0.2f)
        {
            result = 2;            
        }
        else
        {
            result = 1;           
        }

        // Only a better grade is stored, so a slower replay never lowers a stage's recorded
        // result.
        if(User.StageResult[challengestage] < result)
            User.StageResult[challengestage] = result;

        // The leaderboard gets every graded time, whatever grade it earned.
        MonoSingleton<GoogleService>.Inst.SendLeaderboard(challengestage, completetime);
    }

    public void ProcessResultGrade(int completetime)
    {
        // Times of 7 or less are dropped entirely: no grade, no stored result and no leaderboard
        // entry.
        if (completetime <= 7.0f)
            return;

        // The stage comes from User.curstageidx, while PanelMgr positions the lobby with
        // User.stageidx.
        int challengestage = User.curstageidx;
       
        // Each branch supplies that stage's target time, for stages 1 to 100.
        if (challengestage == 1)
        {
            // Stage 1, target 17: times 8–17 earn 3, 18–20 earn 2 (limit 20.4), and 21 or more
            // earn 1.
            SubProcessResultGrade(challengestage, 17, completetime);
        }
        else if (challengestage == 2)
        {
            SubProcessResultGrade(challengestage, 17, completetime);
        }
        else if (challengestage == 3)
        {
            SubProcessResultGrade(challengestage, 21, completetime);
        }
        else if (challengestage == 4)
        {
            SubProcessResultGrade(challengestage, 42, completetime);
        }
        else if (challengestage == 5)
        {
            SubProcessResultGrade(challengestage, 45, completetime);
        }
        else if (challengestage == 6)
        {
            SubProcessResultGrade(challengestage, 43, completetime);
        }
        else if (challengestage == 7)
        {
            SubProcessResultGrade(challengestage, 109, completetime);
        }
        else if (challengestage == 8)
        {
            SubProcessResultGrade(challengestage, 108, completetime);
        }
        else if (challengestage == 9)
        {
            SubProcessResultGrade(challengestage, 49, completetime);
        }
        else if (challengestage == 10)
        {
            SubProcessResultGrade(challengestage, 80, completetime);
        }
        else if (challengestage == 11)
        {
            SubProcessResultGrade(challengestage, 84, completetime);
        }
        else if (challengestage == 12)
        {
            SubProcessResultGrade(challengestage, 115, completetime);
        }
        else if (challengestage == 13)
        {
            SubProcessResultGrade(challengestage, 196, completetime);
        }
        else if (challengestage == 14)
        {
            SubProcessResultGrade(challengestage, 68, completetime);
        }
        else if (challengestage == 15)
        {
            // Stage 15, target 53: the 2-grade limit is 53 + 10.6 = 63.6, so 63 earns 2 and 64
            // earns 1.
            SubProcessResultGrade(challengestage, 53, completetime);
        }
        else if (challengestage == 16)
        {
            SubProcessResultGrade(challengestage, 41, completetime);
        }
        else if (challengestage == 17)
        {
            SubProcessResultGrade(challengestage, 21, completetime);
        }
        else if (challengestage == 18)
        {
            SubProcessResultGrade(challengestage, 18, completetime);
        }
        else if (challengestage == 19)
        {
            SubProcessResultGrade(challengestage, 17, completetime);
        }
        else if (challengestage == 20)
        {
            SubProcessResultGrade(challengestage, 17, completetime);
        }
        else if (challengestage == 21)
        {
            SubProcessResultGrade(challengestage, 55, completetime);
        }
        else if (challengestage == 22)
        {
            SubProcessResultGrade(challengestage, 30, completetime);
        }
        else if (challengestage == 23)
        {
            SubProcessResultGrade(challengestage, 71, completetime);
        }
        else if (challengestage == 24)
        {
            SubProcessResultGrade(challengestage, 65, completetime);
        }
        else if (challengestage == 25)
        {
            SubProcessResultGrade(challengestage, 56, completetime);
        }
        else if (challengestage == 26)
        {
            SubProcessResultGrade(challengestage, 88, completetime);
        }
        else if (challengestage == 27)
        {
            SubProcessResultGrade(challengestage, 71, completetime);
        }
        else if (challengestage == 28)
        {
            SubProcessResultGrade(challengestage, 34, completetime);
        }
        else if (challengestage == 29)
        {
            SubProcessResultGrade(challengestage, 22, completetime);
        }
        else if (challengestage == 30)
        {
            // Stage 30, target 64: 64 earns 3, 76 earns 2 (limit 76.8), 77 earns 1.
            SubProcessResultGrade(challengestage, 64, completetime);
        }
        else if (challengestage == 31)
        {
            SubProcessResultGrade(challengestage, 56, completetime);
        }
        else if (challengestage == 32)
        {
            SubProcessResultGrade(challengestage, 58, completetime);
        }
        else if (challengestage == 33)
        {
            SubProcessResultGrade(challengestage, 57, completetime);
        }
        else if (challengestage == 34)
        {
            SubProcessResultGrade(challengestage, 24, completetime);
        }
        else if (challengestage == 35)
        {
            SubProcessResultGrade(challengestage, 39, completetime);
        }
        else if (challengestage == 36)
        {
            SubProcessResultGrade(challengestage, 44, completetime);
        }
        else if (challengestage == 37)
        {
            SubProcessResultGrade(challengestage, 111, completetime);
        }
        else if (challengestage == 38)
        {
            SubProcessResultGrade(challengestage, 64, completetime);
        }
        else if (challengestage == 39)
        {
            SubProcessResultGrade(challengestage, 65, completetime);
        }
        else if (challengestage == 40)
        {
            SubProcessResultGrade(challengestage, 31, completetime);
        }
        else if (challengestage == 41)
        {
            SubProcessResultGrade(challengestage, 38, completetime);
        }
        else if (challengestage == 42)
        {
            SubProcessResultGrade(challengestage, 65, completetime);
        }
        else if (challengestage == 43)
        {
            SubProcessResultGrade(challengestage, 69, completetime);
        }
        else if (challengestage == 44)
        {
            SubProcessResultGrade(challengestage, 106, completetime);
        }
        else if (challengestage == 45)
        {
            SubProcessResultGrade(challengestage, 126, completetime);
        }
        else if (challengestage == 46)
        {
            SubProcessResultGrade(challengestage, 97, completetime);
        }
        else if (challengestage == 47)
        {
            SubProcessResultGrade(challengestage, 78, completetime);
        }
        else if (challengestage == 48)
        {
            SubProcessResultGrade(challengestage, 66, completetime);
        }
        else if (challengestage == 49)
        {
            SubProcessResultGrade(challengestage, 74, completetime);
        }
        else if (challengestage == 50)
        {
            SubProcessResultGrade(challengestage, 111, completetime);
        }
        else if (challengestage == 51)
        {
            SubProcessResultGrade(challengestage, 97, completetime);
        }
        else if (challengestage == 52)
        {
            SubProcessResultGrade(challengestage, 114, completetime);
        }
        else if (challengestage == 53)
        {
            SubProcessResultGrade(challengestage, 54, completetime);
        }
        else if (challengestage == 54)
        {
            SubProcessResultGrade(challengestage, 17, completetime);
        }
        else if (challengestage == 55)
        {
            SubProcessResultGrade(challengestage, 118, completetime);
        }
        else if (challengestage == 56)
        {
            SubProcessResultGrade(challengestage, 21, completetime);
        }
        else if (challengestage == 57)
        {
            SubProcessResultGrade(challengestage, 55, completetime);
        }
        else if (challengestage == 58)
        {
            SubProcessResultGrade(challengestage, 88, completetime);
        }
        else if (challengestage == 59)
        {
            SubProcessResultGrade(challengestage, 109, completetime);
        }
        else if (challengestage == 60)
        {
            SubProcessResultGrade(challengestage, 87, completetime);
        }
        else if (challengestage == 61)
        {
            // Stages 61–65 have some of the largest targets in the table, so their 20% margins are
            // wide as well: 294 + 58.8 = 352.8 for stage 61.
            SubProcessResultGrade(challengestage, 294, completetime);
        }
        else if (challengestage == 62)
        {
            SubProcessResultGrade(challengestage, 214, completetime);
        }
        else if (challengestage == 63)
        {
            SubProcessResultGrade(challengestage, 245, completetime);
        }
        else if (challengestage == 64)
        {
            SubProcessResultGrade(challengestage, 268, completetime);
        }
        else if (challengestage == 65)
        {
            // Stage 65, target 607: times up to 607 earn 3, up to 728 earn 2 (limit 728.4), beyond
            // that 1.
            SubProcessResultGrade(challengestage, 607, completetime);
        }
        else if (challengestage == 66)
        {
            SubProcessResultGrade(challengestage, 40, completetime);
        }
        else if (challengestage == 67)
        {
            SubProcessResultGrade(challengestage, 94, completetime);
        }
        else if (challengestage == 68)
        {
            SubProcessResultGrade(challengestage, 95, completetime);
        }
        else if (challengestage == 69)
        {
            SubProcessResultGrade(challengestage, 159, completetime);
        }
        else if (challengestage == 70)
        {
            SubProcessResultGrade(challengestage, 195, completetime);
        }
        else if (challengestage == 71)
        {
            SubProcessResultGrade(challengestage, 72, completetime);
        }
        else if (challengestage == 72)
        {
            SubProcessResultGrade(challengestage, 96, completetime);
        }
        else if (challengestage == 73)
        {
            SubProcessResultGrade(challengestage, 51, completetime);
        }
        else if (challengestage == 74)
        {
            SubProcessResultGrade(challengestage, 152, completetime);
        }
        else if (challengestage == 75)
        {
            // Stage 75, target 432: the 2-grade limit is 518.4, so 518 earns 2 and 519 earns 1.
            SubProcessResultGrade(challengestage, 432, completetime);
        }
        else if (challengestage == 76)
        {
            SubProcessResultGrade(challengestage, 459, completetime);
        }
        else if (challengestage == 77)
        {
            SubProcessResultGrade(challengestage, 177, completetime);
        }
        else if (challengestage == 78)
        {
            SubProcessResultGrade(challengestage, 203, completetime);
        }
        else if (challengestage == 79)
        {
            SubProcessResultGrade(challengestage, 426, completetime);
        }
        else if (challengestage == 80)
        {
            SubProcessResultGrade(challengestage, 309, completetime);
        }
        else if (challengestage == 81)
        {
            SubProcessResultGrade(challengestage, 269, completetime);
        }
        else if (challengestage == 82)
        {
            SubProcessResultGrade(challengestage, 261, completetime);
        }
        else if (challengestage == 83)
        {
            SubProcessResultGrade(challengestage, 273, completetime);
        }
        else if (challengestage == 84)
        {
            SubProcessResultGrade(challengestage, 209, completetime);
        }
        else if (challengestage == 85)
        {
            SubProcessResultGrade(challengestage, 179, completetime);
        }
        else if (challengestage == 86)
        {
            SubProcessResultGrade(challengestage, 20, completetime);
        }
        else if (challengestage == 87)
        {
            SubProcessResultGrade(challengestage, 157, completetime);
        }
        else if (challengestage == 88)
        {
            SubProcessResultGrade(challengestage, 58, completetime);
        }
        else if (challengestage == 89)
        {
            SubProcessResultGrade(challengestage, 77, completetime);
        }
        else if (challengestage == 90)
        {
            // Stage 90, target 132: 158 earns 2 (limit 158.4), 159 earns 1.
            SubProcessResultGrade(challengestage, 132, completetime);
        }
        else if (challengestage == 91)
        {
            SubProcessResultGrade(challengestage, 26, completetime);
        }
        else if (challengestage == 92)
        {
            SubProcessResultGrade(challengestage, 18, completetime);
        }
        else if (challengestage == 93)
        {
            SubProcessResultGrade(challengestage, 74, completetime);
        }
        else if (challengestage == 94)
        {
            SubProcessResultGrade(challengestage, 78, completetime);
        }
        else if (challengestage == 95)
        {
            SubProcessResultGrade(challengestage, 70, completetime);
        }
        else if (challengestage == 96)
        {
            SubProcessResultGrade(challengestage, 97, completetime);
        }
        else if (challengestage == 97)
        {
            SubProcessResultGrade(challengestage, 472, completetime);
        }
        else if (challengestage == 98)
        {
            // Stage 98, target 11: only 8–11 earn 3, since times of 7 or less never reach grading;
            // 12–13 earn 2 (limit 13.2).
            SubProcessResultGrade(challengestage, 11, completetime);
        }
        else if (challengestage == 99)
        {
            SubProcessResultGrade(challengestage, 165, completetime);
        }
        else if (challengestage == 100)
        {
            // Stage 100, target 37: 44 earns 2 (limit 44.4), 45 earns 1.
            SubProcessResultGrade(challengestage, 37, completetime);
        }
        else
        {
            // Any other index falls back to target 5. The 2-grade limit is then 5 × 1.2 = 6, and
            // times of 7 or less already returned, so such stages always grade 1.
            SubProcessResultGrade(challengestage, 5, completetime);
        }        
    }	
	
	//ÇØ´ç Stage ¿À»óÅÂ È®ÀÎ
	//Á¶°Ç¿¡ ¸Â´ÂÁö È®ÀÎÇØ¼­ À¯È¿ÇÑÁö ¸®ÅÏÇÑ´Ù
	public bool IsStageOpen(int stageidx)
	{
        // Stage 91 needs grade 3 on stages 1–10; each later stage up to 99 checks the next block
        // of ten, so 99 checks 81–90.
        if (stageidx == 91)
        {
            for (int i = 1; i <= 10; ++i)
            {
                if (User.StageResult[i] != 3)
                    return false;
            }
        }
        else if (stageidx == 92)
        {
            for (int i = 11; i <= 20; ++i)
            {
                if (User.StageResult[i] != 3)
                    return false;
            }
        }
        else if (stageidx == 93)
        {
            for (int i = 21; i <= 30; ++i)
            {
                if (User.StageResult[i] != 3)
                    return false;
            }
        }
        else if (stageidx == 94)
        {
            for (int i = 31; i <= 40; ++i)
            {
                if (User.StageResult[i] != 3)
                    return false;
            }
        }
        else if (stageidx == 95)
        {
            for (int i = 41; i <= 50; ++i)
            {
                if (User.StageResult[i] != 3)
                    return false;
            }
        }
        else if (stageidx == 96)
        {
            for (int i = 51; i <= 60; ++i)
            {
                if (User.StageResult[i] != 3)
                    return false;
            }
        }
        else if (stageidx == 97)
        {
            for (int i = 61; i <= 70; ++i)
            {
                if (User.StageResult[i] != 3)
                    return false;
            }
        }
        else if (stageidx == 98)
        {
            for (int i = 71; i <= 80; ++i)
            {
                if (User.StageResult[i] != 3)
                    return false;
            }
        }
        else if (stageidx == 99)
        {
            for (int i = 81; i <= 90; ++i)
            {
                if (User.StageResult[i] != 3)
                    return false;
            }
        }
        else if (stageidx == 100)
        {
            // Stage 100 checks only nine stages, 91–99, not a full block of ten.
            for (int i = 91; i <= 99; ++i)
            {
                if (User.StageResult[i] != 3)
                    return false;
            }
        }

		// Any stage outside 91–100 is reported open without a check, and so is a gated stage whose
		// whole block is graded 3.
		return true;
	}	
	
	//ÇöÀç Stage ¾ÆÀÌÅÛ Á¤º¸ --------------------------------------
	public void AddCurPlayerInfo(PlanetOwner owner, ItemType type)
	{
		// Owners other than Neutrality get +1 on the chosen counter. An ItemType with no branch
		// changes nothing.
		if(owner == PlanetOwner.Neutrality)
			return;

		if(type == ItemType.Attack)
		{
			CurPlayerInfo[(int)owner].attack += 1;			
			// Only the local player's counts reach the HUD; the UIMgr call also starts its pulse
			// effect.
			if(owner == PlanetOwner.My)
				MonoSingleton<UIMgr>.Inst.UpdateAttack(CurPlayerInfo[(int)owner].attack);		
		}
		else if(type == ItemType.Defense)
		{
			CurPlayerInfo[(int)owner].defense += 1;
			if(owner == PlanetOwner.My)			
				MonoSingleton<UIMgr>.Inst.UpdateDefense(CurPlayerInfo[(int)owner].defense);			
		}
		else if(type == ItemType.Speed)
		{
			CurPlayerInfo[(int)owner].speed += 1;
			if(owner == PlanetOwner.My)
				MonoSingleton<UIMgr>.Inst.UpdateSpeed(CurPlayerInfo[(int)owner].speed);
		}
		else if(type == ItemType.Missile)
		{
			CurPlayerInfo[(int)owner].missile += 1;			
			if(owner == PlanetOwner.My)
				MonoSingleton<UIMgr>.Inst.UpdateMissile(CurPlayerInfo[(int)owner].missile);
		}
	}
	
	/// <summary>
	/// The mirror of AddCurPlayerInfo: each call subtracts exactly one, and the HUD updates only
	/// for My.
	/// </summary>
	public void RemoveCurPlayerInfo(PlanetOwner owner, ItemType type)
	{
		if(owner == PlanetOwner.Neutrality)
			return;
		
		if(type == ItemType.Attack)
		{
			CurPlayerInfo[(int)owner].attack -= 1;
			
			if(owner == PlanetOwner.My)
				MonoSingleton<UIMgr>.Inst.UpdateAttack(CurPlayerInfo[(int)owner].attack);		
		}
		else if(type == ItemType.Defense)
		{
			CurPlayerInfo[(int)owner].defense -= 1;			
			if(owner == PlanetOwner.My)
				MonoSingleton<UIMgr>.Inst.UpdateDefense(CurPlayerInfo[(int)owner].defense);
		}
		else if(type == ItemType.Speed)
		{
			CurPlayerInfo[(int)owner].speed -= 1;		
			if(owner == PlanetOwner.My)
				MonoSingleton<UIMgr>.Inst.UpdateSpeed(CurPlayerInfo[(int)owner].speed);
		}
		else if(type == ItemType.Missile)
		{
			CurPlayerInfo[(int)owner].missile -= 1;			
			if(owner == PlanetOwner.My)
				MonoSingleton<UIMgr>.Inst.UpdateMissile(CurPlayerInfo[(int)owner].missile);
		}
	}
	
	/// <summary>
	/// Overwrites the counter with the given value instead of stepping it. The HUD receives that
	/// same value for My.
	/// </summary>
	public void SetCurPlayerInfo(PlanetOwner owner, ItemType type, int value)
	{
		if(owner == PlanetOwner.Neutrality)
			return;
		
		if(type == ItemType.Attack)
		{
			CurPlayerInfo[(int)owner].attack = value;			
			if(owner == PlanetOwner.My)
				MonoSingleton<UIMgr>.Inst.UpdateAttack(value);			
		}
		else if(type == ItemType.Defense)
		{
			CurPlayerInfo[(int)owner].defense = value;			
			if(owner == PlanetOwner.My)
				MonoSingleton<UIMgr>.Inst.UpdateDefense(value);
		}
		else if(type == ItemType.Speed)
		{
			CurPlayerInfo[(int)owner].speed = value;
			if(owner == PlanetOwner.My)
				MonoSingleton<UIMgr>.Inst.UpdateSpeed(value);
		}
		else if(type == ItemType.Missile)
		{
			CurPlayerInfo[(int)owner].missile = value;
			if(owner == PlanetOwner.My)
				MonoSingleton<UIMgr>.Inst.UpdateMissile(value);
		}
	}
	
	public PlayerInfo GetCurPlayerInfo(PlanetOwner owner)
	{
		// Values from 5 up return null instead of indexing past the five slots.
		if((int)owner >= 5)
			return null;
		
		return CurPlayerInfo[(int)owner];
	}
	
}
