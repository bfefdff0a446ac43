using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the example's host as a player would, through its commands.</summary>
static class Session
{
	public static StringWriter Log;

	public static void Start(string scene = "Splash")
	{
		FB.LogOut();
		Log = new StringWriter();
		Host.Start(Log, scene);
	}

	public static void Do(params string[] commands)
	{
		foreach (string command in commands)
			Host.Execute(command);
	}

	public static void Frames(int count)
	{
		Do("frames " + count);
	}

	public static GameObject Find(string path)
	{
		return Engine.Locate(path);
	}

	public static int Count(string name)
	{
		return Engine.Objects().FindAll(go => go.name == name).Count;
	}

	/// <summary>Presses a menu button, then plays the delay screen's animation events.</summary>
	public static void Press(string button)
	{
		Do("click " + button, "click Delay Load", "click Delay Destroy");
	}

	/// <summary>The menu canvases showing, in scene order.</summary>
	public static string Canvases()
	{
		return string.Join(" ", Engine.Objects().FindAll(go => go.name.StartsWith("Canvas") && go.activeSelf).ConvertAll(go => go.name));
	}

	public static bool Showing(string path)
	{
		return Engine.Locate(path).activeInHierarchy;
	}

	/// <summary>The menu after its first frame: the Initializer's defaults are stored.</summary>
	public static void Menu(System.Action setup = null)
	{
		Start("MainMenu");
		setup?.Invoke();
		Frames(1);
	}

	/// <summary>
	/// Level N entered from a fresh menu as its button enters it, past the ready screen and
	/// unpaused; setup changes the stored prefs first.
	/// </summary>
	public static guiGameManager Level(int number, System.Action setup = null)
	{
		Menu();
		PlayerPrefs.SetInt("CurrentLevel", number);
		PlayerPrefs.SetString("LevelStarsString", "Level" + number + "Stars");
		setup?.Invoke();
		Engine.Load("Level" + number);
		Frames(1);
		Do("click Loading GetReady", "click Ready/Go UnPause");
		return Find("GUI").GetComponent<guiGameManager>();
	}

	/// <summary>Makes a ball as the level's spawner does, through its spawn effect, and waits for it.</summary>
	public static GameObject Spawn(string kind, Vector3 at)
	{
		var spawner = Find("Level").GetComponent<LevelEnemyInstantiator>();
		Object.Instantiate((GameObject)spawner.GetType().GetField(kind).GetValue(spawner), at, Quaternion.identity);
		Frames(27);
		return Engine.Objects().FindLast(go => go.name == kind.Replace("Ball", " Ball(Clone)"));
	}

	/// <summary>What Facebook holds for the player.</summary>
	public static string Scores()
	{
		string text = null;
		FB.API("/me/scores", Facebook.HttpMethod.GET, result => text = result.Text);
		return text;
	}

	/// <summary>Straight ahead of the player, in the line of fire.</summary>
	public static readonly Vector3 Ahead = new Vector3(0, 20, 100);

	/// <summary>Launches the nuke from its strip and lets the missile come down on the field.</summary>
	public static void Nuke()
	{
		Do("touch 400 20 began");
		Frames(1);
		Do("release");
		Frames(60);
	}

	public static void Fire(int frames)
	{
		Do("touch 620 200 began");
		Frames(frames);
		Do("release");
	}
}
