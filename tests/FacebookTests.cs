/*
 * Checks how the main menu reconciles the challenge high score with Facebook's stored score and
 * how it shows the login state. Session.Start logs Facebook out, so each test logs in itself.
 */
using System.Collections.Generic;
using Facebook;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FacebookTests
{
	[Theory]
	[InlineData(80, 80)]
	[InlineData(20, 50)]
	public void TheMenuKeepsTheHigherOfTheStoredAndTheLocalHighScore(int stored, int kept)
	{
		Session.Start("MainMenu");
		FB.LogIn("Ann");
		// The stored score is posted before the menu runs its two frames. A stored 80 beats the
		// local 50 and is kept; a stored 20 loses and 50 stays.
		FB.API("/me/scores", HttpMethod.POST, null, new Dictionary<string, string> { ["score"] = stored.ToString() });
		PlayerPrefs.SetInt("ChallengeHighScore", 50);
		// 650 is 50 times 13, the form asserted below, so the local score passes its check.
		PlayerPrefs.SetString("ScreenRatioSerializer", "650RPG");
		Session.Frames(2);

		Assert.Equal(kept, PlayerPrefs.GetInt("ChallengeHighScore"));
		Assert.Equal(kept * 13 + "RPG", PlayerPrefs.GetString("ScreenRatioSerializer"));
		Assert.Contains("\"score\":" + kept + ",", Session.Scores());
		Assert.False(Session.Showing("Delay"));
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void TheMainScreenShowsWhetherFacebookIsConnected(bool loggedIn)
	{
		Session.Start("MainMenu");
		if (loggedIn)
			FB.LogIn("Ann");
		PlayerPrefs.SetInt("Logged", 1);
		Session.Frames(1);

		Assert.Equal(loggedIn, Session.Showing("CanvasMain/Connected"));
		Assert.Equal(!loggedIn, Session.Showing("CanvasMain/Disconnected"));
		Assert.Equal(loggedIn, Session.Showing("CanvasMain/Avatar"));
	}

	[Fact]
	public void TheLeaderboardListsTheStoredScore()
	{
		Session.Start("MainMenu");
		FB.LogIn("Ann");
		PlayerPrefs.SetInt("Logged", 1);
		PlayerPrefs.SetInt("ChallengeHighScore", 42);
		PlayerPrefs.SetString("ScreenRatioSerializer", "546RPG");
		Session.Frames(1);
		Session.Press("CanvasMain/Play");
		// When logged in, the challenge button opens the leaderboard rather than the challenge
		// page.
		Session.Press("CanvasPlay/Challenge");

		Assert.Equal("CanvasLeaderBoard", Session.Canvases());
		Assert.Equal("Ann 42\n", Session.Find("CanvasLeaderBoard").GetComponent<Text>().text);
	}
}
