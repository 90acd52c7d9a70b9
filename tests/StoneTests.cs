/*
 * Each test rebuilds the scene with Program.Build, drives it with Run commands and checks the
 * state line Run returns. Delays count from the current clock, so time left over from other tests
 * does not shift them.
 */
using UnityEngine;
using Xunit;

public class StoneTests {

	[Fact]
	public void HitOnBoyScoresOnceAndPassesTurnAfterDelay()
	{
		Program.Build();
		Program.stone.GetComponent<Rigidbody2D>().isKinematic = false;
		Program.Run("stone Tree 12");
		Program.Run("stone Boy 12");
		Program.Run("stone Boy 12");
		// Two hits on Boy still leave 88, one 12 off 100, and the turn has not passed at 1.4 s but
		// has by 1.5 s.
		Assert.StartsWith("boy 88, girl 100,", Program.Run("wait 1.4"));
		string scene = Program.Run("wait 0.1");
		Assert.StartsWith("boy 88 turn,", scene);
		Assert.Contains("camera 3.9, stone (10, 10, 0)", scene);
		Assert.True(Program.stone.GetComponent<Rigidbody2D>().isKinematic);
	}

	[Fact]
	public void GirlStoneOnGroundPassesTurnAfterLongerDelay()
	{
		Program.Build();
		Program.Run("stoneGirl Ground 12");
		Assert.Contains("girl 100, wind", Program.Run("wait 2"));
		Assert.Matches("girl 100 turn, wind [^,]+, camera -3.9,", Program.Run("wait 0.5"));
	}

	[Fact]
	public void X2KeepsTurnOnceAndPowLastsOneThrow()
	{
		Program.Build();
		Program.Run("x2");
		// After x2, pow is expected to show both stones at scale (3, 3, 1), and after one throw
		// both are back to (2, 2, 1).
		Assert.EndsWith("(0, 0, 0) (3, 3, 1), stoneGirl (0, 0, 0) (3, 3, 1)", Program.Run("pow"));
		Program.Run("stoneGirl Girl 8");
		string scene = Program.Run("wait 1.5");
		Assert.Contains("girl 92, wind 0, camera 3.9,", scene);
		Assert.EndsWith("(0, 0, 0) (2, 2, 1), stoneGirl (10, 10, 0) (2, 2, 1)", scene);
		Program.Run("stoneGirl Girl 8");
		Assert.Contains("girl 84 turn", Program.Run("wait 1.5"));
		Program.Run("stone Boy 8");
		Assert.StartsWith("boy 92 turn", Program.Run("wait 1.5"));
	}
}
