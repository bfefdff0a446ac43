/*
 * Drives the splash and main menu: first-run defaults, page changes through the Delay screen,
 * scenery chosen by the furthest level, level buttons, the rate prompt and the high-score check.
 * Session.Press plays the Delay screen's animation events after each button, so each assert sees
 * the page it lands on.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	[Fact]
	public void TheSplashFitsTheScreenAndOpensTheMenu()
	{
		Session.Start();
		Session.Frames(1);

		// A 16:9 texture on a 5:3 screen is widened by their ratio.
		Assert.Equal((1280f / 720f) / (800f / 480f), Session.Find("Splash").transform.localScale.x, 4);
		Assert.Contains("scene MainMenu (additive)", Session.Log.ToString());
		// Intro's Load and Destroy animation events hand over to the menu camera.
		Session.Do("click Intro Load", "click Intro Destroy");
		Assert.True(Session.Showing("Menu Camera"));
		Assert.False(Session.Showing("Intro"));
	}

	[Fact]
	public void AFirstRunStoresTheDefaultsAndALaterOneKeepsTheSoundChoice()
	{
		Session.Menu();

		// A fresh start stores these defaults on the menu's first frame.
		Assert.Equal(1, PlayerPrefs.GetInt("Rank"));
		Assert.Equal(0.2f, PlayerPrefs.GetFloat("Sensitivity"));
		Assert.Equal(1, PlayerPrefs.GetInt("AvailableLevel"));
		Assert.Equal(100, PlayerPrefs.GetInt("Health"));
		Assert.Equal(0.07f, PlayerPrefs.GetFloat("FireRate"));
		Assert.Equal(5, PlayerPrefs.GetInt("GrenadeCount"));
		Assert.Equal(1, PlayerPrefs.GetInt("Nuke"));
		Assert.Equal("0RPG", PlayerPrefs.GetString("ScreenRatioSerializer"));
		Assert.Equal(1, PlayerPrefs.GetInt("Sounds"));

		PlayerPrefs.SetInt("Sounds", 0);
		PlayerPrefs.SetInt("Vibration", 0);
		PlayerPrefs.SetInt("Health", 0);
		// A second menu load keeps the sound and vibration choices but puts Health back to 100.
		Engine.Load("MainMenu");
		Session.Frames(1);
		Assert.Equal(0, PlayerPrefs.GetInt("Sounds"));
		Assert.Equal(0, PlayerPrefs.GetInt("Vibration"));
		Assert.Equal(100, PlayerPrefs.GetInt("Health"));
		// Sounds 0 pauses the audio listener.
		Assert.True(AudioListener.pause);
	}

	[Fact]
	public void TheMainScreenShowsTheRankAndCountsTheCoinsDown()
	{
		Session.Menu(() =>
		{
			PlayerPrefs.SetInt("Rank", 3);
			PlayerPrefs.SetInt("Coins", 250);
		});

		var rank = Session.Find("CanvasMain/Rank");
		Assert.Equal("Master", rank.GetComponent<Text>().text);
		// Rank 3 reads Master, and its icon is the master sprite.
		Assert.Same(rank.GetComponent<RankSpriteManager>().master, Session.Find("CanvasMain/Rank/Icon").GetComponent<Image>().sprite);
		Assert.Equal("250 $", Session.Find("CanvasMain/Coins").GetComponent<Text>().text);
		// Lowering the coins to 100 counts the shown total down over frames rather than jumping;
		// two frames bring it to 150.
		PlayerPrefs.SetInt("Coins", 100);
		Session.Frames(2);
		Assert.Equal("150 $", Session.Find("CanvasMain/Coins").GetComponent<Text>().text);
	}

	[Theory]
	[InlineData(24, "sunny", false)]
	[InlineData(25, "night", false)]
	[InlineData(49, "night", true)]
	public void TheSceneryFollowsTheFurthestLevelAndIsSunnyForTheChallenge(int available, string skybox, bool rain)
	{
		Session.Menu(() => PlayerPrefs.SetInt("AvailableLevel", available));
		Session.Frames(1);

		Assert.Equal(skybox, RenderSettings.skybox.name);
		Assert.Equal(skybox == "night", Session.Showing("Menu/Night Light"));
		Assert.Equal(rain, Session.Showing("Menu/Rain"));
		Session.Press("CanvasMain/Play");
		Session.Press("CanvasPlay/Challenge");
		Session.Frames(1);
		// The challenge page sets the sunny sky and stops the rain, whatever the furthest level
		// is.
		Assert.Equal("sunny", RenderSettings.skybox.name);
		Assert.False(Session.Showing("Menu/Rain"));
	}

	[Fact]
	public void TheMenuPagesSwitchThroughTheDelayScreen()
	{
		Session.Menu();
		(string button, string canvases)[] steps =
		{
			("CanvasMain/Play", "CanvasPlay"),
			("CanvasPlay/Arcade", "CanvasEasy"),
			("CanvasEasy/Next", "CanvasMedium"),
			("CanvasMedium/Next", "CanvasHard"),
			("CanvasHard/Previous", "CanvasMedium"),
			("CanvasMedium/Previous", "CanvasEasy"),
			("CanvasEasy/Back", "CanvasPlay"),
			("CanvasPlay/Back", "CanvasMain"),
			("CanvasMain/Credits", "CanvasCredits"),
			("CanvasCredits/Back", "CanvasMain"),
			("CanvasMain/Store", "CanvasStore"),
			("CanvasStore/Back", "CanvasMain"),
			("CanvasMain/Exit", "CanvasExit"),
		};
		foreach (var step in steps)
		{
			Session.Press(step.button);
			// After each press only the target canvas is active, and the Delay screen is gone.
			Assert.Equal(step.canvases, Session.Canvases());
			Assert.False(Session.Showing("Delay"));
		}
		Session.Do("click CanvasExit/Yes");
		// Yes on the exit page ends the log with quit.
		Assert.EndsWith("quit\n", Session.Log.ToString().Replace("\r", ""));
	}

	[Theory]
	[InlineData(1, "CanvasEasy")]
	[InlineData(48, "CanvasMedium")]
	[InlineData(73, "CanvasHard")]
	public void ArcadeOpensThePageOfTheFurthestLevelAndBackLeadsHome(int available, string page)
	{
		Session.Menu(() => PlayerPrefs.SetInt("AvailableLevel", available));

		Session.Press("CanvasMain/Play");
		Session.Press("CanvasPlay/Arcade");
		Assert.Equal(page, Session.Canvases());
		Session.Press(page + "/Back");
		Session.Press("CanvasPlay/Back");
		Assert.Equal("CanvasMain", Session.Canvases());
	}

	[Fact]
	public void TheRatePromptComesAtTheFifthPlayAndOpensTheStoreOnce()
	{
		// RateCounter 4 makes the next Play the fifth, which shows the rate page.
		Session.Menu(() => PlayerPrefs.SetInt("RateCounter", 4));

		Session.Press("CanvasMain/Play");
		Assert.Equal("CanvasRate", Session.Canvases());
		Session.Do("click CanvasRate/Rate", "click CanvasRate/Rate");
		// Two Rate clicks open the store only once, and Rated is set.
		Assert.Single(Session.Log.ToString().Split('\n'), line => line.StartsWith("url https://"));
		Assert.Equal(1, PlayerPrefs.GetInt("Rated"));
		Session.Press("CanvasRate/Back");
		Assert.Equal("CanvasPlay", Session.Canvases());
	}

	[Fact]
	public void ALevelButtonAboveTheFurthestLevelIsLockedAndAnOpenOneLoadsItsLevel()
	{
		Session.Menu(() =>
		{
			// With level 3 the furthest, level 4 shows its lock, and a click on it shows a note
			// instead of loading.
			PlayerPrefs.SetInt("AvailableLevel", 3);
			PlayerPrefs.SetInt("Level2Stars", 2);
		});
		Session.Press("CanvasMain/Play");
		Session.Press("CanvasPlay/Arcade");
		Session.Frames(1);

		Assert.True(Session.Showing("CanvasEasy/Level4/Lock"));
		Assert.False(Session.Showing("CanvasEasy/Level3/Lock"));
		var two = Session.Find("CanvasEasy/Level2");
		Assert.Same(two.GetComponent<LevelButtonController>().twoStars, two.GetComponent<Image>().sprite);
		Session.Do("click CanvasEasy/Level4");
		Assert.True(Session.Showing("Note"));
		Assert.False(Session.Showing("Loading"));

		// VolumeDown fades the menu music, to 0.9 after ten frames; Load then opens Level2 with
		// its own level script.
		Session.Do("click CanvasEasy/Level2", "click Loading VolumeDown");
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentLevel"));
		Assert.Equal("Level2Stars", PlayerPrefs.GetString("LevelStarsString"));
		Session.Frames(10);
		Assert.Equal(0.9f, Session.Find("Menu").GetComponent<AudioSource>().volume, 3);
		Session.Do("click Loading Load");
		Session.Frames(1);
		Assert.Equal("Level2", Scenes.Names[Application.loadedLevel]);
		Assert.NotNull(Session.Find("Level").GetComponent<Level2>());
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void AChallengeHighScoreThatFailsItsCheckIsResetAndShowsTheHackedScreen(bool loggedIn)
	{
		Session.Start("MainMenu");
		if (loggedIn)
			FB.LogIn("Ann");
		PlayerPrefs.SetInt("ChallengeHighScore", 50);
		// 651 is not 50 times 13, so the check fails: both values reset, and a logged-in player's
		// Facebook score becomes 0.
		PlayerPrefs.SetString("ScreenRatioSerializer", "651RPG");
		Session.Frames(1);

		Assert.Equal(0, PlayerPrefs.GetInt("ChallengeHighScore"));
		Assert.Equal("0RPG", PlayerPrefs.GetString("ScreenRatioSerializer"));
		// The Delay screen's Load event leads to the hacked page.
		Session.Do("click Delay Load");
		Assert.Equal("CanvasHacked", Session.Canvases());
		if (loggedIn)
			Assert.Contains("\"score\":0", Session.Scores());
		Session.Press("CanvasHacked/Back");
		Assert.Equal("CanvasMain", Session.Canvases());
	}
}
