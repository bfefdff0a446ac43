// The console host: it does the engine's part. It registers and builds the scenes, starts in
// Splash, steps frames of 1/30 s and takes typed commands, printing what each shows.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	/// <summary>
	/// Each stepped frame advances the engine by this many seconds, so "frames 30" moves the game
	/// on by one second.
	/// </summary>
	public const float Step = 1 / 30f;
	/// <summary>
	/// Execute and its helpers print here. Start replaces it, and Status, Show and the error
	/// messages all write to it.
	/// </summary>
	static TextWriter output = Console.Out;
	/// <summary>
	/// Counts frames stepped since the last Start. Only the frames command advances it, and Status
	/// reports it.
	/// </summary>
	static int frame;

	/// <summary>A fresh start: nothing stored, an 800x480 screen, the given scene loaded.</summary>
	public static void Start(TextWriter writer, string scene = "Splash")
	{
		output = writer;
		frame = 0;
		Engine.Output = writer.WriteLine;
		Engine.Reset();
		Screen.width = 800;
		Screen.height = 480;
		// Registration comes before Load so the named scene has a builder when it loads.
		Scenes.Register();
		Engine.Load(scene);
	}

	/// <summary>Starts in Splash and runs the commands, one a line, until the input ends.</summary>
	public static void Run(TextReader input, TextWriter writer)
	{
		Start(writer);
		string line;
		while ((line = input.ReadLine()) != null)
			Execute(line);
	}

	public static void Execute(string line)
	{
		// Splitting drops repeated spaces. rest rejoins the words after the command with single
		// spaces, which is how object paths and names holding spaces reach Click, Show and
		// FB.LogIn.
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		string rest = string.Join(" ", words.Skip(1));
		switch (words[0])
		{
		case "frames":
			// Steps n frames one at a time and counts each, then prints one status line. A count
			// of 0 or less steps nothing but still prints the status.
			for (int n = int.Parse(words[1]); n > 0; n--, frame++)
				Engine.Frame(Step);
			output.WriteLine(Status());
			break;
		case "touch":
			// The syntax is "touch x y phase [dx dy [finger]]". The phase name matches ignoring
			// case. The delta is read only when both of its numbers are present and otherwise
			// stays zero. The finger id defaults to 0.
			Input.SetTouch(new Touch
			{
				position = new Vector2(Number(words[1]), Number(words[2])),
				phase = Enum.Parse<TouchPhase>(words[3], true),
				deltaPosition = words.Length > 5 ? new Vector2(Number(words[4]), Number(words[5])) : new Vector2(0, 0),
				fingerId = words.Length > 6 ? int.Parse(words[6]) : 0,
			});
			break;
		case "release":
			Input.Release();
			break;
		case "mouse":
			Input.SetMouse(words[1] == "down");
			break;
		case "click":
			Click(rest);
			break;
		case "show":
			Show(rest);
			break;
		case "move":
			// The last three words are x, y and z, and everything between the command and them is
			// the path, so "move Main Camera 0 20 0" moves the object named Main Camera.
			GameObject moved = Engine.Locate(string.Join(" ", words.Skip(1).SkipLast(3)));
			if (moved == null)
				output.WriteLine("no object " + rest);
			else
				moved.transform.position = new Vector3(Number(words[^3]), Number(words[^2]), Number(words[^1]));
			break;
		case "pref":
			Pref(words);
			break;
		case "login":
			FB.LogIn(rest);
			break;
		default:
			output.WriteLine("unknown command " + words[0] + ": frames, touch, release, mouse, click, show, move, pref, login");
			break;
		}
	}

	static float Number(string word)
	{
		// The invariant culture keeps the dot as the decimal mark whatever the machine's locale
		// is.
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	/// <summary>Calls a method, OnClickPlay unless named, on the active object's component that has it.</summary>
	static void Click(string rest)
	{
		string method = "OnClickPlay";
		// The whole rest is tried first as an object name with OnClickPlay. Only if no active
		// object has that name is the last word split off as the method, and the remainder is used
		// as the name.
		GameObject target = GameObject.Find(rest);
		int cut = rest.LastIndexOf(' ');
		if (target == null && cut > 0)
		{
			method = rest.Substring(cut + 1);
			target = GameObject.Find(rest.Substring(0, cut));
		}
		if (target == null)
		{
			output.WriteLine("no active object " + rest);
			return;
		}
		foreach (Component c in target.GetComponents<Component>())
		{
			// Only a parameterless instance method, public or not, matches. The first component in
			// GetComponents order that has one is invoked, and the search stops there.
			MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (m != null)
			{
				m.Invoke(c, null);
				return;
			}
		}
		output.WriteLine("no " + method + " on " + target.name);
	}

	static void Show(string path)
	{
		GameObject go = Engine.Locate(path);
		if (go == null)
		{
			output.WriteLine("no object " + path);
			return;
		}
		output.WriteLine(go.name + ": " + (go.activeInHierarchy ? "active" : "inactive") + " at " + go.transform.position
			+ (go.GetComponent<Text>() != null ? ", text \"" + go.GetComponent<Text>().text + "\"" : ""));
		foreach (Component c in go.GetComponents<Component>())
		{
			// Lists each component's public instance fields of primitive or string type, using
			// invariant-culture values. Reference and array fields are left out.
			var fields = c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)
				.Where(f => f.FieldType.IsPrimitive || f.FieldType == typeof(string))
				.Select(f => f.Name + " " + Convert.ToString(f.GetValue(c), CultureInfo.InvariantCulture));
			output.WriteLine("  " + c.GetType().Name + ": " + string.Join(", ", fields));
		}
	}

	static void Pref(string[] words)
	{
		string key = words[1];
		if (words.Length > 2)
		{
			string value = string.Join(" ", words.Skip(2));
			// A value goes in as an int if it parses as one, otherwise as a float, otherwise as
			// the joined string. With no value the key is only read back.
			if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i))
				PlayerPrefs.SetInt(key, i);
			else if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float f))
				PlayerPrefs.SetFloat(key, f);
			else
				PlayerPrefs.SetString(key, value);
		}
		// Shows the quoted string if GetString returns anything nonempty, otherwise the float if
		// it is nonzero, otherwise the int.
		string shown = PlayerPrefs.GetString(key) != "" ? "\"" + PlayerPrefs.GetString(key) + "\""
			: PlayerPrefs.GetFloat(key) != 0 ? PlayerPrefs.GetFloat(key).ToString(CultureInfo.InvariantCulture)
			: PlayerPrefs.GetInt(key).ToString();
		output.WriteLine(key + " = " + shown);
	}

	/// <summary>
	/// Root objects with these names count as screens in the status line, besides any root whose
	/// name starts with Canvas other than the plain HUD Canvas.
	/// </summary>
	static readonly string[] Screens = { "Delay", "Note", "Loading", "Ready", "Pause", "Restarting", "Returning", "Win", "NextLoading", "Lose" };

	/// <summary>The frame count, the screens showing and, in a level, its state.</summary>
	static string Status()
	{
		string showing = string.Join(", ", Engine.Objects().Where(go => go.transform.parent == null && go.activeSelf
			&& (go.name.StartsWith("Canvas") && go.name != "Canvas" || Screens.Contains(go.name))).Select(go => go.name));
		// The scene name is taken from Scenes.Names at the loaded level's index.
		string status = "frame " + frame + ", " + Scenes.Names[Application.loadedLevel] + ", showing: " + (showing == "" ? "nothing" : showing);
		// Of the scenes built in Scenes, only levels have a GUI object, so menus stop here. In a
		// level, its guiGameManager supplies the counters.
		GameObject gui = GameObject.Find("GUI");
		if (gui == null)
			return status;
		guiGameManager mg = gui.GetComponent<guiGameManager>();
		return status + FormattableString.Invariant($"; health {mg.health}, destroyed {mg.targetsDestroyed}, hit me {mg.targetsHitMe} of {mg.numberOfTargets}, coins {mg.coinsEarned}, grenades {mg.grenadeCount}, shots {mg.goodShots} good {mg.badShots} bad")
			+ (mg.pause ? ", paused" : "") + (mg.lose ? ", lost" : "");
	}
}
