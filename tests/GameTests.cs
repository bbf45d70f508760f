/*
 * Each test builds a fresh GameInfo, calls one display method, and reads the panel back through
 * Show as atlas names, with - for a hidden slot. The camera test checks that x and y follow the
 * target while z stays -10.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	[Fact]
	public void CameraFollowsTargetKeepingItsZ()
	{
		Vector3 position = Program.FollowCamera(2.5f, -4f);
		Assert.Equal((2.5f, -4f, -10f), (position.x, position.y, position.z));
	}

	[Fact]
	public void EmptyBestTimeHidesItUntilTheNextRecord()
	{
		GameInfo info = Program.BuildGameInfo();
		info.DisplayBestTime("");
		Assert.Equal("- - - - -", Program.Show(info, "BestTimeInfo"));
		info.DisplayBestTime("12:34");
		// The colon shows as num1_sign and each digit as num1_N, one slot per character.
		Assert.Equal("num1_1 num1_2 num1_sign num1_3 num1_4", Program.Show(info, "BestTimeInfo"));
	}

	[Fact]
	public void TimeUsedIsDrawn()
	{
		GameInfo info = Program.BuildGameInfo();
		info.DisplayTime("05:09");
		Assert.Equal("num1_0 num1_5 num1_sign num1_0 num1_9", Program.Show(info, "UseTimeInfo"));
	}

	[Fact]
	public void StarsAreEarnedUpToCount()
	{
		GameInfo info = Program.BuildGameInfo();
		info.DisplayStar(3);
		Assert.Equal("s_finish_star s_finish_star s_finish_star s_finish_starSliver s_finish_starSliver", Program.Show(info, "UserStarInfo"));
	}
}
