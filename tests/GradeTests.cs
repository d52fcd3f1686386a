/*
 * Checks StageMgr's star grading of win times and the unlocking of the final stages, working
 * directly on User.StageResult after Play.Boot clears it.
 */
using UnityEngine;
using Xunit;

public class GradeTests
{
	[Fact]
	public void WinTimeGivesStarsAgainstBestTimeAndKeepsTheBest()
	{
		Play.Boot();
		var stage = Singleton<StageMgr>.Inst;
		User.curstageidx = 3;
		// For stage 3, 30 s earns 1 star, 25 s earns 2, 21 s earns 3, and a slower 40 s keeps the
		// 3; for stage 4, 7 s earns 0.
		stage.ProcessResultGrade(30);
		Assert.Equal(1, User.StageResult[3]);
		stage.ProcessResultGrade(25);
		Assert.Equal(2, User.StageResult[3]);
		stage.ProcessResultGrade(21);
		Assert.Equal(3, User.StageResult[3]);
		stage.ProcessResultGrade(40);
		Assert.Equal(3, User.StageResult[3]);
		User.curstageidx = 4;
		stage.ProcessResultGrade(7);
		Assert.Equal(0, User.StageResult[4]);
	}

	[Fact]
	public void LastStagesOpenOnlyAfterTheirTenStagesHaveThreeStars()
	{
		Play.Boot();
		var stage = Singleton<StageMgr>.Inst;
		for (int i = 1; i <= 10; ++i)
			User.StageResult[i] = 3;
		Assert.True(stage.IsStageOpen(91));
		Assert.False(stage.IsStageOpen(92));
		User.StageResult[7] = 2;
		Assert.False(stage.IsStageOpen(91));
		for (int i = 91; i <= 99; ++i)
			User.StageResult[i] = 3;
		Assert.True(stage.IsStageOpen(100));
		Assert.True(stage.IsStageOpen(50));
	}
}
