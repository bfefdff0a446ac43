/*
 * Plays the challenge, level 73, through Session and checks how it ends, scores and spawns. A live
 * ball has a space before "Ball" in its name, which tells it apart from the spawn effect that
 * later turns into one.
 */
using UnityEngine;
using Xunit;

public class ChallengeTests
{
	/// <summary>
	/// The last live ball in the engine's object list, or null once none is left.
	/// </summary>
	static GameObject NewestBall()
	{
		return Engine.Objects().FindLast(go => go.name.EndsWith(" Ball(Clone)"));
	}

	static GameObject NewestSpawn()
	{
		return Engine.Objects().FindLast(go => go.name.EndsWith("Ball(Clone)") && !go.name.Contains(" "));
	}

	[Fact]
	public void ALostChallengeStopsItsClockAndKeepsAHighScoreTheMenuAccepts()
	{
		// Health 50 lets one ball reaching the player end the run, and FirePower 40 lets a
		// two-frame burst kill a ball.
		var mg = Session.Level(73, () =>
		{
			PlayerPrefs.SetInt("Health", 50);
			PlayerPrefs.SetInt("FirePower", 40);
		});
		// The first spawn comes at 5 s, which is 150 frames, and its effect takes 27 more, as in
		// Session.Spawn. So 178 frames leaves a live ball in play.
		Session.Frames(5 * 30 + 28);
		NewestBall().transform.position = Session.Ahead;
		Session.Fire(2);
		Assert.Equal(1, mg.targetsDestroyed);
		Assert.Equal(0, mg.coinsEarned);
		while (NewestBall() == null)
			Session.Frames(1);
		// Placed on the player's eye, the ball hits at once, and with 50 health that loses the
		// challenge.
		NewestBall().transform.position = Scenes.Eye;
		Session.Frames(2);

		Assert.True(Session.Showing("Lose"));
		Assert.False(Session.Showing("Canvas/Score"));
		Assert.Equal(1, PlayerPrefs.GetInt("ChallengeHighScore"));
		// A spawn already on its way still brings its ball; after that nothing comes.
		Session.Frames(30);
		int spawned = mg.ballsInstantiated;
		Session.Frames(10 * 30);
		Assert.Equal(spawned, mg.ballsInstantiated);

		Session.Do("click Lose/Return", "click Returning Return");
		Session.Frames(2);
		Assert.Equal("MainMenu", Scenes.Names[Application.loadedLevel]);
		Assert.False(Session.Showing("Delay"));
		Session.Press("CanvasMain/Play");
		Session.Press("CanvasPlay/Challenge");
		Session.Frames(1);
		Assert.Equal("1", Session.Find("CanvasChallenge/HighScore").GetComponent<UnityEngine.UI.Text>().text);
	}

	[Fact]
	public void TheChallengeSpawnsARandomKindAtAFreeMarker()
	{
		Session.Level(73);
		var challenge = Session.Find("Level").GetComponent<ChallengeLevel>();
		for (int i = 0; i < 20; i++)
			Object.Instantiate(challenge.RedBall, challenge.positionMarkers[i].position, Quaternion.identity);
		// The spawn due at 5 s finds every marker taken and brings nothing.
		Session.Frames(6 * 30);
		Assert.Null(NewestSpawn());
		// The newest ball came from the effect placed last, at marker 19, so destroying it frees
		// that marker.
		Object.Destroy(NewestBall());
		while (NewestSpawn() == null)
			Session.Frames(1);

		Assert.Equal(challenge.positionMarkers[19].position, NewestSpawn().transform.position);
		Assert.Contains(NewestSpawn().name.Replace("(Clone)", ""), new[] { "RedBall", "OrangeBall", "BrownBall", "PurpleBall", "BlueBall", "GreyBall", "BlackBall" });
	}

	[Fact]
	public void TheChallengeSpawnsSoonerAsTheCountGrows()
	{
		var mg = Session.Level(73);
		// With the count at 70 the gaps stay at most 1.5 s, so spawns by 5, 6.5, 8, 9.5, 11, 12.5
		// and 14 s make seven inside 15 s.
		mg.ballsInstantiated = 70;
		Session.Frames(15 * 30);

		// The first ball comes at 5 s, then one every 1 to 1.5 s instead of 1 to 5.
		Assert.True(mg.ballsInstantiated - 70 >= 7);
	}
}
