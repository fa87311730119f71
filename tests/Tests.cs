/*
 * xUnit checks on the minigame API's shared constants, enum order and callback delegate types:
 * failure messages differ from each other and from the no-error message, and defaults sit below
 * real values.
 */
using System;
using System.Linq;
using MinigameAPIClasses;
using Xunit;

public class Tests
{
	[Fact]
	public void FailureMessagesDiffer()
	{
		string[] failures = { MinigameAPIError.API_INIT_FAILED, MinigameAPIError.API_PP_SAVE_FAILED, MinigameAPIError.API_PP_LOAD_FAILED, MinigameAPIError.API_SERVER_SAVE_FAILED, MinigameAPIError.API_SERVER_LOAD_FAILED };
		Assert.DoesNotContain(MinigameAPIError.API_NO_ERROR, failures);
		Assert.Equal(failures.Length, failures.Distinct().Count());
	}

	[Fact]
	public void DefaultsLieBelowRealValues()
	{
		// Folding Math.Max from LEVEL_SCORE_DEFAULT over -40, -7 and int.MinValue + 1 gives -7
		// only if the default is at most -7.
		Assert.Equal(-7, new[] { -40, -7, int.MinValue + 1 }.Aggregate(MinigameAPIConst.LEVEL_SCORE_DEFAULT, Math.Max));
		Assert.True(MinigameAPIConst.LEVEL_DEFAULT < 0);
	}

	[Fact]
	public void EnumNamesInOrder()
	{
		// Enum.GetNames orders names by underlying value, so these checks also pin the order of
		// the values.
		Assert.Equal(new[] { "daily", "weekly", "allTime", "scheduledEvent" }, Enum.GetNames(typeof(LeaderboardTimePeriod)));
		Assert.Equal(new[] { "playFullGame1", "playFullGame2", "playMoreGames1", "playMoreGames2" }, Enum.GetNames(typeof(TrackEvent)));
	}

	Scores[] got;
	void Handle(Scores[] scores) { got = scores; }

	[Fact]
	public void CallbacksHandOnRecords()
	{
		var given = new[] { new Scores { username = "ann", level = 3, score = 120 } };
		// Wrapping each delegate's Invoke as an Action lets one loop test all three, and resetting
		// got keeps a stale result from passing.
		foreach (Action<Scores[]> call in new Action<Scores[]>[] { new topHighScoresDelegate(Handle).Invoke, new myFriendsHighScoresDelegate(Handle).Invoke, new myHighScoresDelegate(Handle).Invoke })
		{
			got = null;
			call(given);
			Assert.Same(given, got);
		}
		int[] positions = null;
		myNearestHighScoresDelegate nearest = ranks => positions = ranks.Select(r => r.rank).ToArray();
		nearest(new[] { new Rank { rank = 4, username = "bob", score = 95 }, new Rank { rank = 5, username = "cy", score = 90 } });
		Assert.Equal(new[] { 4, 5 }, positions);
	}
}
