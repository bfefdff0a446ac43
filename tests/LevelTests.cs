/*
 * Plays the arcade levels through Session, which enters a level past its ready screen and returns
 * the guiGameManager whose counters most asserts read. The tests drive the screen's touch zones
 * for fire, aim, zoom, pause, grenades and the nuke, and check spawning, stars, unlocks, ranks,
 * coins and the pistol. Frame counts assume 30 frames a second, the same rate the challenge's 5 s
 * spawn implies.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests
{
	[Fact]
	public void ALevelWaitsBehindItsReadyScreenThenSpawnsOnItsSchedule()
	{
		Session.Menu();
		PlayerPrefs.SetInt("CurrentLevel", 1);
		// Loading the scene directly leaves it behind the Loading screen, and sixty frames there
		// bring no spawn.
		Engine.Load("Level1");
		Session.Frames(60);
		Assert.True(Session.Showing("Loading"));
		Assert.Equal(0, Session.Count("RedBall(Clone)"));

		Session.Do("click Loading GetReady");
		Assert.True(Session.Showing("Ready"));
		Assert.False(Session.Showing("Loading"));
		Session.Do("click Ready/Go UnPause");
		Assert.False(Session.Showing("Ready"));
		// 32 frames after unpausing, the first spawn effect is in place; 27 more turn it into the
		// live ball, which is also what Session.Spawn waits.
		Session.Frames(32);
		Assert.Equal(new Vector3(-60, 65, 103), Session.Find("RedBall(Clone)").transform.position);
		Assert.Equal(0, Session.Count("Red Ball(Clone)"));
		Session.Frames(27);
		var ball = Session.Find("Red Ball(Clone)");
		var mg = Session.Find("GUI").GetComponent<guiGameManager>();
		Assert.Equal(1, mg.ballsInstantiated);

		// Out of the play box a ball dies, and pays as if shot.
		Session.Do("move Red Ball(Clone) 0 300 100");
		Session.Frames(3);
		Assert.False(ball);
		Assert.Equal(1, mg.targetsDestroyed);
		Assert.Equal(100, mg.coinsEarned);
		Assert.Equal(100, PlayerPrefs.GetInt("Coins"));
	}

	[Fact]
	public void EveryScriptedLevelSpawnsAllItsTargets()
	{
		for (int level = 1; level <= 72; level++)
		{
			var mg = Session.Level(level);
			// 46 seconds is long enough for every level's schedule, and no run may log an error.
			Session.Frames(46 * 30);
			Assert.True(mg.numberOfTargets > 0 && mg.ballsInstantiated == mg.numberOfTargets, "Level" + level);
			Assert.DoesNotContain("error", Session.Log.ToString());
		}
	}

	[Fact]
	public void ClearingLevel12StoresItsStarsUnlocks13AndRanksUp()
	{
		// AvailableLevel 12 makes this the first clear of level 12; the nuke clears whatever is
		// left after 24 seconds.
		Session.Level(12, () => PlayerPrefs.SetInt("AvailableLevel", 12));
		Session.Frames(24 * 30);
		Session.Nuke();

		Assert.True(Session.Showing("Win"));
		Assert.Equal(3, PlayerPrefs.GetInt("Level12Stars"));
		Assert.Equal(13, PlayerPrefs.GetInt("AvailableLevel"));
		// Rank goes from the default 1 to 2, shown as Senior.
		Assert.Equal(2, PlayerPrefs.GetInt("Rank"));
		Assert.True(Session.Showing("Win/RankUp"));
		Assert.Equal("Senior", Session.Find("Win/RankUp").GetComponent<Text>().text);
	}

	[Theory]
	[InlineData(0, 0, 3)]
	[InlineData(1, 0, 2)]
	[InlineData(2, 0, 1)]
	[InlineData(2, 3, 3)]
	public void StarsGoByTheHealthLostAndOnlyABetterResultIsKept(int hits, int stored, int stars)
	{
		var mg = Session.Level(1, () =>
		{
			PlayerPrefs.SetInt("Health", 150);
			PlayerPrefs.SetInt("Level1Stars", stored);
		});
		Session.Frames(330);
		for (int i = 0; i < hits; i++)
		{
			// Each move puts a red ball on the player and costs 50 health.
			Session.Do("move Red Ball(Clone) 0 20 0");
			Session.Frames(1);
		}
		// Traced through the cases: no hits keep 3 stars, 50 lost gives 2, 100 lost gives 1, and a
		// stored 3 outlasts a new 1.
		Session.Nuke();

		Assert.Equal(hits * 50, mg.healthLoss);
		Assert.True(Session.Showing("Win"));
		Assert.Equal(stars, PlayerPrefs.GetInt("Level1Stars"));
	}

	[Theory]
	[InlineData(64, 64, true)]
	[InlineData(12, 14, false)]
	[InlineData(1, 1, false)]
	public void TheRankUpComesOnlyWithTheFirstClearOfABandsLastLevel(int level, int available, bool rankUp)
	{
		// Levels 12 and 64 each end a band, but only a first clear, with AvailableLevel equal to
		// the level, ranks up. Level 12 with 14 already open does not rank up, and 14 stays.
		Session.Level(level, () => PlayerPrefs.SetInt("AvailableLevel", available));
		Session.Frames(35 * 30);
		Session.Nuke();

		Assert.True(Session.Showing("Win"));
		Assert.Equal(rankUp, Session.Find("Win/RankUp")?.activeInHierarchy == true);
		Assert.Equal(rankUp ? 2 : 1, PlayerPrefs.GetInt("Rank"));
		Assert.Equal(System.Math.Max(available, level + 1), PlayerPrefs.GetInt("AvailableLevel"));
	}

	[Fact]
	public void NextAfterAWinLoadsTheFollowingLevelWithItsStarsKey()
	{
		Session.Level(1);
		Session.Frames(330);
		Session.Nuke();

		// The second command plays NextLoading's NextLevelLoad event, which loads the next level
		// and stores its number and stars key.
		Session.Do("click Win/Next", "click NextLoading NextLevelLoad");
		Session.Frames(1);
		Assert.Equal("Level2", Scenes.Names[Application.loadedLevel]);
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentLevel"));
		Assert.Equal("Level2Stars", PlayerPrefs.GetString("LevelStarsString"));
	}

	[Fact]
	public void TheFireZoneShootsTheBallInSightAndADragDownAimsAtTheGround()
	{
		// With FirePower 2, two frames of fire land one shot on the ball.
		var mg = Session.Level(1, () => PlayerPrefs.SetInt("FirePower", 2));
		var ball = Session.Spawn("RedBall", Session.Ahead);
		Session.Frames(1);
		Assert.True(Session.Showing("Canvas/Red"));
		Assert.Equal("100%", Session.Find("Canvas/Red/RedHealth").GetComponent<Text>().text);

		Session.Fire(2);
		// 8 of the ball's 10 health left reads as 80%.
		Assert.Equal(8f, ball.GetComponent<BallBehavior>().health);
		Assert.Equal(1, mg.goodShots);
		Assert.Equal("80%", Session.Find("Canvas/Red/RedHealth").GetComponent<Text>().text);

		// A drag down of 30 over ten frames tilts the camera toward the ground.
		Session.Do("touch 200 240 moved 0 -30");
		Session.Frames(10);
		Session.Do("release");
		Assert.True(Session.Find("Main Camera").transform.forward.y < -0.5f);
		// The cooldown left from the last shot runs down only while the fire zone is held.
		Session.Fire(3);
		// Aimed at the ground, the shot counts as bad and raises one dust cloud, and the red panel
		// hides because no ball is in sight.
		Assert.Equal(1, mg.badShots);
		Assert.Equal(1, Session.Count("TerrainDust(Clone)"));
		Assert.False(Session.Showing("Canvas/Red"));
	}

	[Fact]
	public void ADragSidewaysTurnsTheCamera()
	{
		Session.Level(1);
		// A drag right of 30 swings the camera's forward well toward +x.
		Session.Do("touch 200 240 moved 30 0");
		Session.Frames(10);

		Assert.True(Session.Find("Main Camera").transform.forward.x > 0.5f);
	}

	[Fact]
	public void TheUpperRightCornerTogglesTheZoom()
	{
		Session.Level(1);
		var camera = Session.Find("Main Camera").GetComponent<Camera>();
		// On the 800 by 480 screen, 700,400 is the upper right corner. Each touch toggles the
		// field of view, narrowing it under 41 or widening it past 59 within a second.
		Session.Do("touch 700 400 began");
		Session.Frames(30);
		Assert.True(camera.fieldOfView < 41);
		Session.Do("touch 700 400 began");
		Session.Frames(30);
		Assert.True(camera.fieldOfView > 59);
	}

	[Fact]
	public void ThePauseCornerFreezesTheLevelUntilResume()
	{
		var mg = Session.Level(1);
		// 20,20 is the pause corner, and the release ends the touch.
		Session.Do("touch 20 20 began");
		Session.Frames(1);
		Session.Do("release");
		Assert.True(Session.Showing("Pause"));
		Assert.False(Session.Showing("Canvas/CrossHair"));
		Assert.Equal(0, Time.timeScale);
		Assert.True(mg.pause);
		Session.Frames(60);
		// With the time scale at 0 the 32-frame first spawn never comes, until resume.
		Assert.Equal(0, Session.Count("RedBall(Clone)"));

		Session.Do("click Pause/Resume");
		Assert.False(Session.Showing("Pause"));
		Assert.True(Session.Showing("Canvas/CrossHair"));
		Assert.Equal(1, Time.timeScale);
		Session.Frames(32);
		Assert.Equal(1, Session.Count("RedBall(Clone)"));
	}

	[Fact]
	public void RestartReloadsTheLevelAndReturnGoesToTheMenu()
	{
		Session.Level(5);
		Session.Do("touch 20 20 began");
		Session.Frames(1);
		// Pressing Restart already restores the time scale, before the Restarting event reloads
		// the level.
		Session.Do("release", "click Pause/Restart");
		Assert.Equal(1, Time.timeScale);
		Session.Do("click Restarting Restart");
		Session.Frames(1);
		Assert.Equal("Level5", Scenes.Names[Application.loadedLevel]);
		Assert.True(Session.Showing("Loading"));

		Session.Do("click Loading GetReady", "click Ready/Go UnPause", "touch 20 20 began");
		Session.Frames(1);
		// Return from the pause leaves through the Returning event and also restores time.
		Session.Do("release", "click Pause/Return", "click Returning Return");
		Session.Frames(1);
		Assert.Equal("MainMenu", Scenes.Names[Application.loadedLevel]);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void HoldingTheMouseFiresABulletAndAShellEachCooldownAlongTheLineOfFire()
	{
		Session.Level(1);
		Session.Do("mouse down");
		Session.Frames(10);
		Session.Do("mouse up");
		// Four shots in ten frames fits one shot every third frame: two frames, 0.067 s, fall
		// short of the 0.07 s FireRate default.
		Assert.Equal(4, Session.Count("Bullet(Clone)"));
		Assert.Equal(4, Session.Count("Shell(Clone)"));
		AssertTheBulletFliesAlongThePistol();

		Session.Frames(100);
		// After 100 frames every bullet is gone and the muzzle flash is hidden.
		Assert.Equal(0, Session.Count("Bullet(Clone)"));
		Assert.False(Session.Showing("Main Camera/Pistol/Fire"));

		// Turned by a drag first, the pistol sends its bullets the new way.
		Session.Do("touch 200 240 moved 30 0");
		Session.Frames(10);
		Session.Do("release", "mouse down");
		Session.Frames(3);
		Session.Do("mouse up");
		AssertTheBulletFliesAlongThePistol();
	}

	/// <summary>
	/// Steps one frame and checks that the bullet's direction of travel is within 0.01 of the
	/// pistol's forward.
	/// </summary>
	static void AssertTheBulletFliesAlongThePistol()
	{
		Transform bullet = Session.Find("Bullet(Clone)").transform;
		Vector3 from = bullet.position;
		Session.Frames(1);
		Vector3 forward = Session.Find("Main Camera/Pistol").transform.forward;
		Assert.True(Vector3.Distance((bullet.position - from).normalized, forward) < 0.01f, bullet.position + " from " + from);
	}

	[Fact]
	public void AShotShakesThePistolUntilTheShakeRunsOut()
	{
		Session.Level(1);
		var pistol = Session.Find("Main Camera/Pistol").transform;
		Vector3 rest = pistol.localPosition;
		Session.Fire(1);
		Assert.NotEqual(rest, pistol.localPosition);
		Session.Frames(30);
		// The shake puts the pistol back at exactly its rest position within a second.
		Assert.Equal(rest, pistol.localPosition);
	}

	[Fact]
	public void OrangeAndPurpleBallsPayWhenShotAndHurtWhenTheyReachThePlayer()
	{
		var mg = Session.Level(1, () => PlayerPrefs.SetInt("Health", 300));
		Session.Spawn("OrangeBall", Session.Ahead);
		// 50 and then 84 frames of fire kill each ball, and the two pay 700 between them.
		Session.Fire(50);
		Session.Spawn("PurpleBall", Session.Ahead);
		Session.Fire(84);
		Assert.Equal(700, mg.coinsEarned);
		Assert.Equal(2, mg.targetsDestroyed);

		// Spawned on the eye, both balls reach the player: health falls from 300 to 75, 225 in
		// all, and the phone vibrates for 100 ms.
		Session.Spawn("OrangeBall", Scenes.Eye);
		Session.Spawn("PurpleBall", Scenes.Eye);
		Assert.Equal(75, mg.health);
		Assert.Equal(2, mg.targetsHitMe);
		Assert.Equal(100, Vibration.lastMilliseconds);
	}

	[Fact]
	public void TheTutorialTurnsToItsSecondPage()
	{
		Session.Level(1);
		Session.Do("click Canvas/Tutorial");

		Assert.False(Session.Showing("Canvas/Tutorial/Image1"));
		Assert.True(Session.Showing("Canvas/Tutorial/Image2"));
		Assert.False(Session.Showing("Canvas/Tutorial/Button1"));
		Assert.True(Session.Showing("Canvas/Tutorial/Button2"));
	}

	[Fact]
	public void TheGrenadeCornerThrowsOneGrenadeATouchWhileAnyAreLeft()
	{
		var mg = Session.Level(1, () => PlayerPrefs.SetInt("GrenadeCount", 2));
		// Two grenades and three corner touches five frames apart: the third touch finds none left
		// and throws nothing.
		for (int i = 0; i < 3; i++)
		{
			Session.Do("touch 700 50 began");
			Session.Frames(5);
		}

		Assert.Equal(2, Session.Count("Grenade(Clone)"));
		Assert.Equal(0, mg.grenadeCount);
		Assert.Equal("0", Session.Find("Canvas/Grenades").GetComponent<Text>().text);
	}

	[Fact]
	public void AGrenadeTakesGrenadePowerFromEachBallWithin25()
	{
		// The balls start at 25 health. Grenade power takes 10 from the ball hit and from the one
		// 15 above it, while the one 60 beyond is out of reach.
		Session.Level(1);
		var hit = Session.Spawn("BlueBall", Session.Ahead);
		var near = Session.Spawn("BlueBall", Session.Ahead + new Vector3(0, 15, 0));
		var far = Session.Spawn("BlueBall", Session.Ahead + new Vector3(0, 0, 60));
		Session.Do("touch 700 50 began");
		Session.Frames(90);

		Assert.Equal(15f, hit.GetComponent<BlueBallBehavior>().health);
		Assert.Equal(15f, near.GetComponent<BlueBallBehavior>().health);
		Assert.Equal(25f, far.GetComponent<BlueBallBehavior>().health);
		Assert.Equal(0, Session.Count("Grenade(Clone)"));
		Assert.Equal(1, Session.Count("GrenadeExplosion(Clone)"));
	}

	[Theory]
	[InlineData("shot")]
	[InlineData("grenade")]
	[InlineData("ball")]
	public void ABarrelBlowsUpAndHitsTheBallsWithin100(string cause)
	{
		Session.Level(1);
		// The barrel at 0,20,60 sits in the line of fire; near is 60 above it and far is 130, past
		// the 100 reach.
		Session.Do("move Barrel 0 20 60");
		var near = Session.Spawn("BlueBall", new Vector3(0, 80, 60));
		var far = Session.Spawn("BlueBall", new Vector3(0, 150, 60));
		if (cause == "shot")
			Session.Fire(12);
		else if (cause == "grenade")
			Session.Do("touch 700 50 began");
		else
			Session.Spawn("RedBall", new Vector3(0, 20, 62));
		Session.Frames(60);

		Assert.Null(Session.Find("Barrel"));
		Assert.False(near);
		Assert.Equal(25f, far.GetComponent<BlueBallBehavior>().health);
	}

	[Fact]
	public void TheNukeLaunchesOnceHidesItsButtonAndKillsTheBallsItReaches()
	{
		var mg = Session.Level(1);
		Session.Frames(330);
		Session.Nuke();

		// The stored Nuke value goes from the default 1 to 2, and the button hides.
		Assert.Equal(2, PlayerPrefs.GetInt("Nuke"));
		Assert.False(Session.Showing("Canvas/Nuke"));
		// By 330 frames all four of Level1's targets are in play, and each pays 100.
		Assert.Equal(4, mg.targetsDestroyed);
		Assert.Equal(400, mg.coinsEarned);
		Assert.Null(Session.Find("Barrel"));
		Session.Nuke();
		Assert.Equal(1, Session.Count("Missile(Clone)"));
	}
}
