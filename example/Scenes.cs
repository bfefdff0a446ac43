// The game's scenes, built as the engine's scene files would build them: every object, tag, name
// and wire that the scripts look up or use. Art (textures, sprites, materials, clips) is blank.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Register hands Build and the scene names to the engine. Build then makes every object of one
/// scene from its name.
/// </summary>
public static class Scenes
{
	/// <summary>The build order: Splash, MainMenu, Level1 to Level72, and Level73, the challenge.</summary>
	public static readonly string[] Names = new[] { "Splash", "MainMenu" }.Concat(Enumerable.Range(1, 73).Select(n => "Level" + n)).ToArray();

	/// <summary>Where the player stands, in the middle of the field, looking along z.</summary>
	public static readonly Vector3 Eye = new Vector3(0, 20, 0);
	/// <summary>
	/// The collider radius given to every ball prefab.
	/// </summary>
	public const float BallRadius = 10;
	/// <summary>
	/// The terrain is one huge sphere collider centred this far below the origin, so its top is at
	/// y 0 and almost flat around the player.
	/// </summary>
	const float GroundRadius = 100000;

	/// <summary>
	/// Colours and Balls are parallel. Index i gives the prefab name, the tag (the colour plus
	/// "Ball") and the behaviour type, so Red pairs with BallBehavior.
	/// </summary>
	static readonly string[] Colours = { "Red", "Orange", "Brown", "Purple", "Blue", "Grey", "Black" };
	static readonly Type[] Balls = { typeof(BallBehavior), typeof(OrangeBallBehavior), typeof(BrownBallBehavior), typeof(PurpleBallBehavior), typeof(BlueBallBehavior), typeof(GreyBallBehavior), typeof(BlackBallBehavior) };

	public static void Register()
	{
		Engine.Register(Build, Names);
	}

	static void Build(string name)
	{
		// Any name other than Splash and MainMenu is read as LevelN, so Level73 builds level 73,
		// the challenge.
		if (name == "Splash")
			Splash();
		else if (name == "MainMenu")
			MainMenu();
		else
			Level(int.Parse(name.Substring("Level".Length)));
	}

	/// <summary>
	/// The parent is set before SetActive. A null tag leaves the object's tag unchanged.
	/// </summary>
	static GameObject Make(string name, GameObject parent = null, bool active = true, string tag = null)
	{
		var go = new GameObject(name);
		if (parent != null)
			go.transform.parent = parent.transform;
		go.SetActive(active);
		if (tag != null)
			go.tag = tag;
		return go;
	}

	/// <summary>
	/// An empty asset of type T that carries only a name.
	/// </summary>
	static T Blank<T>(string name) where T : UnityEngine.Object, new()
	{
		return new T { name = name };
	}

	/// <summary>Sets a script's field by name, as the inspector does.</summary>
	static void Wire(object script, string field, object value)
	{
		// GetField without binding flags finds only public fields. A name that is not one makes
		// GetField return null, and SetValue then throws.
		script.GetType().GetField(field).SetValue(script, value);
	}

	static void Ranks(RankSpriteManager ranks)
	{
		// Each rank name must match a public field of RankSpriteManager, since Wire looks fields
		// up by name.
		foreach (string rank in new[] { "novice", "senior", "master", "veteran", "hero", "legend", "phoenix" })
			Wire(ranks, rank, Blank<Sprite>(rank));
	}

	static void Splash()
	{
		var splash = Make("Splash");
		splash.AddComponent<GUITexture>().texture = new Texture { name = "splash", width = 1280, height = 720 };
		splash.AddComponent<SplashScreen>().loadLevelName = "MainMenu";
	}

	static void MainMenu()
	{
		// The menu camera starts inactive. LoadMainMenu gets it through its camera field.
		var menuCamera = Make("Menu Camera", active: false);
		menuCamera.AddComponent<Camera>();
		Make("Intro").AddComponent<LoadMainMenu>().camera = menuCamera;

		var menu = Make("Menu");
		menu.AddComponent<AudioSource>();
		var initializer = menu.AddComponent<Initializer>();
		var menuAudio = menu.AddComponent<MainMenuAudio>();
		var climate = menu.AddComponent<ClimateMenuController>();
		climate.sunny = Blank<Material>("sunny");
		climate.night = Blank<Material>("night");
		climate.sunnyLight = Make("Sunny Light", menu);
		climate.nightLight = Make("Night Light", menu);
		climate.rain = Make("Rain", menu, false);
		var query = menu.AddComponent<InitialScoreSetQuery>();

		// Delay starts inactive. Every menu button activates it and sets controller.keyString, and
		// the MenuDelayScript on Delay reads that key to pick the next canvas.
		var delay = Make("Delay", active: false);
		var controller = delay.AddComponent<MenuDelayScript>();
		controller.delayCanvas = delay;
		query.delayObject = delay;
		query.controller = controller;

		// Every button script gets delayObject and controller wired by name, so each type passed
		// here needs public fields with those names.
		GameObject Button(GameObject canvas, string name, Type script)
		{
			var button = Make(name, canvas);
			Component s = button.AddComponent(script);
			Wire(s, "delayObject", delay);
			Wire(s, "controller", controller);
			return button;
		}

		// Each canvas is created and stored on the controller in one chained assignment, so the
		// controller holds exactly the objects that the buttons switch between.
		var main = controller.canvasMain = Make("CanvasMain");
		Button(main, "Play", typeof(Play));
		Button(main, "Credits", typeof(Credits));
		Button(main, "Exit", typeof(Exit));
		Button(main, "Store", typeof(Store));
		var rank = Make("Rank", main);
		rank.AddComponent<Text>();
		Ranks(rank.AddComponent<RankSpriteManager>());
		Make("Icon", rank).AddComponent<Image>();
		var coins = Make("Coins", main);
		coins.AddComponent<Text>();
		coins.AddComponent<CoinsCountGui>();
		// Disconnected starts active, while Connected and Avatar start hidden.
		initializer.connected = Make("Connected", main, false);
		initializer.disConnected = Make("Disconnected", main);
		initializer.avatar = Make("Avatar", main, false);

		var play = controller.canvasPlay = Make("CanvasPlay", active: false);
		Button(play, "Arcade", typeof(Arcade));
		Button(play, "Challenge", typeof(Challenge));
		Button(play, "Back", typeof(Back));

		var note = Make("Note", active: false);
		var loading = Make("Loading", active: false);
		var loadingScript = loading.AddComponent<LevelLoadingScript>();
		loadingScript.audioObject = menuAudio;

		// Each level button gets its number as its text, a hidden Lock, the shared loading script
		// with its Loading and Note screens, and the four star sprites.
		void LevelButton(GameObject canvas, int level)
		{
			var button = Make("Level" + level, canvas);
			button.AddComponent<Image>();
			var levelButton = button.AddComponent<LevelButtonController>();
			levelButton.levelText = Make("Text", button);
			levelButton.levelText.AddComponent<Text>().text = level.ToString();
			levelButton.levelLock = Make("Lock", button, false);
			levelButton.load = loadingScript;
			levelButton.loadingImage = loading;
			levelButton.note = note;
			levelButton.noStars = Blank<Sprite>("noStars");
			levelButton.oneStar = Blank<Sprite>("oneStar");
			levelButton.twoStars = Blank<Sprite>("twoStars");
			levelButton.ThreeStars = Blank<Sprite>("ThreeStars");
		}

		// Each page holds 24 level buttons from first onward, so the pages cover 1 to 24, 25 to 48
		// and 49 to 72. Next and Previous appear only when a type is given, and Back always uses
		// Levels.
		GameObject Page(string name, int first, Type next, Type previous)
		{
			var page = Make(name, active: false);
			for (int level = first; level < first + 24; level++)
				LevelButton(page, level);
			if (next != null)
				Button(page, "Next", next);
			if (previous != null)
				Button(page, "Previous", previous);
			Button(page, "Back", typeof(Levels));
			return page;
		}

		// The easy page has no Previous button and the hard page has no Next button.
		controller.canvasEasy = Page("CanvasEasy", 1, typeof(NextEasy), null);
		controller.canvasMedium = Page("CanvasMedium", 25, typeof(NextMedium), typeof(PreviousMedium));
		controller.canvasHard = Page("CanvasHard", 49, null, typeof(PreviousHard));

		// The challenge and leaderboard canvases are shared between the delay controller and the
		// climate controller.
		var challenge = controller.canvasChallenge = climate.canvasChallenge = Make("CanvasChallenge", active: false);
		// The challenge screen has a single level button, number 73.
		LevelButton(challenge, 73);
		var highScore = Make("HighScore", challenge);
		highScore.AddComponent<Text>();
		highScore.AddComponent<HighScoreTextController>();
		Button(challenge, "Back", typeof(Levels));

		var board = controller.canvasChallengeLeaderBoard = climate.canvasChallengeLeaderBoard = Make("CanvasLeaderBoard", active: false);
		board.AddComponent<Text>();
		board.AddComponent<FBScoresManager>();
		Button(board, "Back", typeof(Levels));

		Button(controller.canvasStore = Make("CanvasStore", active: false), "Back", typeof(Back));
		Button(controller.canvasCredits = Make("CanvasCredits", active: false), "Back", typeof(Back));
		var exit = controller.canvasExit = Make("CanvasExit", active: false);
		Make("Yes", exit).AddComponent<ExitYes>();
		Button(exit, "Back", typeof(Back));
		var rate = controller.canvasRate = Make("CanvasRate", active: false);
		Make("Rate", rate).AddComponent<Rate>();
		// The "play" key is the one that closes the prompt: the way out leads on to the play screen.
		Button(rate, "Back", typeof(Play));
		Button(controller.canvasHacked = Make("CanvasHacked", active: false), "Back", typeof(Back));
	}

	static void Level(int number)
	{
		// GUI is made first and holds the guiGameManager that the ball scripts find by the name
		// GUI.
		var mg = Make("GUI").AddComponent<guiGameManager>();

		// Tagged MainCamera because the balls find it by that tag to reach its cameraShake2.
		var camera = Make("Main Camera", tag: "MainCamera");
		camera.transform.position = Eye;
		camera.AddComponent<Camera>();
		var look = camera.AddComponent<MouseLook>();
		camera.AddComponent<cameraShake2>();
		// The pistol sits to the right of, below and ahead of the eye. Balls find its cameraShake
		// through the MePistol tag.
		var pistol = Make("Pistol", camera, tag: "MePistol");
		pistol.transform.localPosition = new Vector3(1, -1, 2);
		var shooting = pistol.AddComponent<ShootingControl>();
		// The pistol's shake, shell point and muzzle flash are shared by ShootingControl and
		// MouseLook through chained assignment.
		shooting.shaker = look.shaker = pistol.AddComponent<cameraShake>();
		shooting.shellPoint = look.shellPoint = Make("ShellPoint", pistol).transform;
		shooting.shootingPoint = Make("ShootingPoint", pistol).transform;
		// Turned so its Y axis, along which BulletSpeeder moves a bullet, points where the pistol aims.
		shooting.shootingPoint.localRotation = Quaternion.Euler(90, 0, 0);
		shooting.fire = look.fire = Make("Fire", pistol, false);
		// The second pistol starts hidden on the left, and the balls look it up by its tag only
		// when FirePower is 4.
		var pistol2 = look.machinePistol2 = Make("Pistol2", camera, false, "MePistol2");
		pistol2.transform.localPosition = new Vector3(-1, -1, 2);
		look.shaker2 = pistol2.AddComponent<cameraShake>();
		look.shellPoint2 = Make("ShellPoint", pistol2).transform;
		look.fire2 = Make("Fire", pistol2, false);
		look.grenadePoint = Make("GrenadePoint", camera);
		look.grenadePoint.transform.localPosition = new Vector3(0, -1, 2);
		look.guiMG = mg;

		// Me sits at the eye with a collider of radius 10. The balls count entering it as hitting
		// the player, and its AudioSource plays their hurt or died clip.
		var me = Make("Me", tag: "Me");
		me.transform.position = Eye;
		me.AddComponent<Collider>().radius = 10;
		me.AddComponent<AudioSource>();
		var launcher = Make("1Controller");
		launcher.AddComponent<AudioSource>();
		var nuclear = look.missle = launcher.AddComponent<NuclearMissle>();
		var nuke = Make("Nuke").AddComponent<NukeButtonController>();
		var level = Make("Level");
		var terrain = Make("Terrain", tag: "Terrain");
		// Centring the sphere GroundRadius below the origin puts the terrain's top at y 0.
		terrain.transform.position = new Vector3(0, -GroundRadius, 0);
		terrain.AddComponent<Collider>().radius = GroundRadius;
		var barrel = Make("Barrel", tag: "Barrel");
		// A centre height of 5 and a radius of 5 put the barrel's bottom at ground level.
		barrel.transform.position = new Vector3(60, 5, 60);
		barrel.AddComponent<Collider>().radius = 5;
		barrel.AddComponent<AudioSource>();
		var barrelBehavior = barrel.AddComponent<BarrelBehavior>();

		// The HUD. Canvas/Coins is the path the balls use to find CoinsCount.
		var canvas = Make("Canvas");
		var coins = Make("Coins", canvas);
		coins.AddComponent<Text>();
		coins.AddComponent<CoinsCount>();
		var grenades = Make("Grenades", canvas);
		grenades.AddComponent<Text>();
		grenades.AddComponent<GrenadeGuiCount>().guiMG = mg;
		Make("Score", canvas).AddComponent<ScoreGuiHider>().guiMG = mg;
		look.crossHair = Make("CrossHair", canvas);
		nuke.nukeButton = Make("Nuke", canvas);
		// For each colour there is a hidden panel with a health text, wired to MouseLook's field
		// named "assist" plus the colour, such as assistRed.
		foreach (string colour in Colours)
		{
			var panel = Make(colour, canvas, false);
			Make(colour + "Health", panel).AddComponent<Text>();
			Wire(look, "assist" + colour, panel);
		}
		Make("WhiteDamage", canvas).AddComponent<WhiteDamageOver>();
		var tutorial = Make("Tutorial", canvas);
		var gotIt = tutorial.AddComponent<GotIt>();
		gotIt.image1 = Make("Image1", tutorial);
		gotIt.image2 = Make("Image2", tutorial, false);
		gotIt.button1 = Make("Button1", tutorial);
		gotIt.button2 = Make("Button2", tutorial, false);

		// Ready, Pause, Win, Lose and the loading screens are inactive root objects, and Status
		// lists whichever are active.
		var loading = Make("Loading").AddComponent<LevelLaodingImage>();
		var ready = loading.canvasReady = Make("Ready", active: false);
		var go = Make("Go", ready).AddComponent<LevelUnPause>();
		go.guiMG = mg;
		go.canvasReady = ready;
		var pause = look.pauseCanvas = Make("Pause", active: false);
		var restarting = Make("Restarting", active: false);
		restarting.AddComponent<RestartLoading>();
		var returning = Make("Returning", active: false);
		returning.AddComponent<ReturnLoading>();
		var win = mg.winCanvas = Make("Win", active: false);
		var nextLoading = Make("NextLoading", active: false);
		nextLoading.AddComponent<NextLevel>();
		var lose = mg.loseCanvas = Make("Lose", active: false);

		var resume = Make("Resume", pause).AddComponent<Resume>();
		resume.crossHair = look.crossHair;
		resume.pauseCanvas = pause;
		resume.guiMG = mg;
		resume.fire1 = look.fire;
		resume.fire2 = look.fire2;
		Make("Next", win).AddComponent<NextLevel>().canvasNextLevel = nextLoading;
		// The rank changes on the first clear of these levels only: their Win canvas shows it.
		if (new[] { 12, 24, 36, 48, 56, 64 }.Contains(number))
		{
			var rankUp = Make("RankUp", win);
			rankUp.AddComponent<RankGroupManager>();
			rankUp.AddComponent<Animator>();
			rankUp.AddComponent<RankUpAnimationManager>();
			rankUp.AddComponent<Text>();
			Ranks(rankUp.AddComponent<RankSpriteManager>());
			Make("Icon", rankUp).AddComponent<Image>();
		}
		// Pause, Win and Lose each get their own Restart and Return, all leading to the same two
		// loading screens.
		foreach (GameObject screen in new[] { pause, win, lose })
		{
			Make("Restart", screen).AddComponent<Restart>().canvasRestart = restarting;
			Make("Return", screen).AddComponent<Return>().canvasReturn = returning;
		}

		// An effect is a prefab of the given name with a ParticleSystem.
		GameObject Effect(string name)
		{
			var effect = GameObject.Prefab(name);
			effect.AddComponent<ParticleSystem>();
			return effect;
		}

		var explosion = barrelBehavior.explosion = Effect("Explosion");
		var grenadeExplosion = Effect("GrenadeExplosion");
		look.terrainDust = Effect("TerrainDust");
		look.ballHit = Effect("BallHit");
		// Keyed by the ball tags, such as RedBall. A spawner field with the same name receives
		// that spawn effect.
		var spawns = new Dictionary<string, GameObject>();
		for (int i = 0; i < Colours.Length; i++)
		{
			// All seven balls share one explosion and one grenade explosion. Their behaviours get
			// these and the clips by field name, so each behaviour type needs those four public
			// fields.
			var ball = GameObject.Prefab(Colours[i] + " Ball");
			ball.tag = Colours[i] + "Ball";
			ball.AddComponent<Collider>().radius = BallRadius;
			ball.AddComponent<AudioSource>();
			Component behaviour = ball.AddComponent(Balls[i]);
			Wire(behaviour, "explosion", explosion);
			Wire(behaviour, "grenadExplosion", grenadeExplosion);
			Wire(behaviour, "hurt", Blank<AudioClip>("hurt"));
			Wire(behaviour, "died", Blank<AudioClip>("died"));
			// The spawn effect is stored under the ball's tag and holds its ball through
			// BallInstanceStop.
			var spawn = spawns[Colours[i] + "Ball"] = Effect(Colours[i] + "Ball");
			spawn.AddComponent<AudioSource>();
			spawn.AddComponent<BallInstanceStop>().ball = ball;
		}
		look.grenade = GameObject.Prefab("Grenade");
		look.grenade.AddComponent<GrenadeBehavior>();
		// The grenade's collider sits on a child tagged Grenade. A ball it touches destroys that
		// collider and then the parent, which is the whole grenade.
		Make("Body", look.grenade, tag: "Grenade").AddComponent<Collider>().radius = 2;
		look.shell = shooting.shell = GameObject.Prefab("Shell");
		var bullet = shooting.bullet = GameObject.Prefab("Bullet");
		bullet.AddComponent<AudioSource>();
		bullet.AddComponent<BulletSpeeder>().bullet = bullet;
		var missile = nuclear.missle = GameObject.Prefab("Missile");
		// The tag is spelled to match the CompareTag("Missle") check in the ball scripts. The
		// radius 1000 collider spans far across the field.
		missile.tag = "Missle";
		missile.AddComponent<NeclearBombBehavior>();
		missile.AddComponent<Collider>().radius = 1000;

		// The level's spawner: Level1 and the challenge have their own names; level 10's class is spelled level10.
		Type type = number == 1 ? typeof(LevelEnemyInstantiator) : number == 73 ? typeof(ChallengeLevel)
			: typeof(guiGameManager).Assembly.GetTypes().First(t => t.Name.Equals("Level" + number, StringComparison.OrdinalIgnoreCase));
		// First throws when no type matches, so each number from 2 to 72 needs a class whose name
		// equals LevelN, ignoring case.
		Component spawner = level.AddComponent(type);
		var markers = Make("Markers");
		// Twenty markers lie on a grid five wide at height 65. P1 is at (-200, 65, 150), P5 at
		// (200, 65, 150), P6 starts the next row at z 250, and P20 is at (200, 65, 450).
		var points = new Transform[20];
		for (int i = 0; i < points.Length; i++)
		{
			points[i] = Make("P" + (i + 1), markers).transform;
			points[i].position = new Vector3(-200 + 100 * (i % 5), 65, 150 + 100 * (i / 5));
		}
		// Each public field is checked in this order. A guiGameManager gets GUI's, a field named
		// like a spawn key gets that effect, a Transform[] gets all markers, and positionN gets
		// marker PN, so position3 is P3 at (0, 65, 150). Any other field is left as it is.
		foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.FieldType == typeof(guiGameManager))
				f.SetValue(spawner, mg);
			else if (spawns.TryGetValue(f.Name, out GameObject spawn))
				f.SetValue(spawner, spawn);
			else if (f.FieldType == typeof(Transform[]))
				f.SetValue(spawner, points);
			else if (f.Name.StartsWith("position"))
				f.SetValue(spawner, points[int.Parse(f.Name.Substring("position".Length)) - 1]);
		}
	}
}
