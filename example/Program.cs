// The start: plays the engine's part for one short run. It builds in code the objects each scene
// would hold (sounds and pictures are blank placeholders), registers the scenes, sets the device's
// input and runs frames; every behaviour is the game's own script from src/.
using System;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Adds a live object at (x, 0, z). With a parent, the parent setter keeps that world spot, so
	/// x and z stay world coordinates. A width above zero adds a box collider of width by 2 by
	/// length; a zero width leaves no collider.
	/// </summary>
	static GameObject Obj(string name, float x = 0, float z = 0, GameObject parent = null, float width = 0, float length = 0)
	{
		var go = new GameObject(name);
		go.transform.position = new Vector3(x, 0, z);
		if (parent) go.transform.parent = parent.transform;
		if (width > 0) go.AddComponent<Collider>().size = new Vector3(width, 2, length);
		return go;
	}

	static AudioClip Clip(string name) => new AudioClip { name = name };

	static void Main()
	{
		// Seed 4 fixes Random's sequence, so each run makes the same random choices.
		Engine.Reset(seed: 4);
		Engine.Scene("Splash", () =>
		{
			var controller = Obj("Controller");
			controller.AddComponent<AudioSource>().clip = Clip("music");
			controller.AddComponent<Controller>();
		});
		Engine.Scene("MainMenu", () =>
		{
			var play = Obj("Button_Play");
			play.AddComponent<AudioSource>();
			var gui = play.AddComponent<GUI_Texture_Multiplescreens>();
			(gui.xPositionLandScape, gui.yPositionLandScape, gui.xSizeLandScape, gui.ySizeLandScape) = (800, 700, 320, 160);
			play.AddComponent<Button_Play>().loading = Engine.Prefab(Obj("Loading"));
			play.GetComponent<Button_Play>().loading.AddComponent<Loading_Start>();
		});
		// Registration order is build order: Splash 0, MainMenu 1 and Level_01 2, the indices that
		// Application.LoadLevel(int) uses.
		Engine.Scene("Level_01", BuildLevel);

		// This only queues the load. The Splash builder runs at the end of the first Engine.Frame,
		// so scene stays null until then.
		Application.LoadLevel("Splash");
		string scene = null;
		bool go = false, crashed = false, tapped = false, accelerating = false;
		int score = 0, overtakes = 0;
		GameObject lastOverTake = null;
		var goTime = 0f;
		// 10000 frames of 0.02 s each make 200 s of game time at time scale 1.
		for (var frame = 0; frame < 10000; frame++)
		{
			Engine.Frame();
			if (Engine.scene != scene) Console.WriteLine($"{Time.time,6:F2}s  scene loaded: {scene = Engine.scene}");
			if (scene == "MainMenu" && !tapped && Time.time > 5)
			{
				Console.WriteLine($"{Time.time,6:F2}s  tap on Button_Play");
				// Mouse y counts from the bottom. Here 1080 - 780 = 300, which GUI.Over turns back
				// into 780 from the top.
				Input.mousePosition = new Vector3(960, 1080 - 780, 0);
				Input.mouseHeld = true;
				// The mouse is held for one frame, then released. The button reads the release on
				// the next Engine.Frame, where the mouse was held before and no longer is.
				Engine.Frame();
				Input.mouseHeld = false;
				tapped = true;
			}
			if (scene != "Level_01") continue;
			if (!accelerating)
			{
				// Holds the on-screen accelerate button.
				Input.mousePosition = new Vector3(1700, 1080 - 900, 0);
				Input.mouseHeld = accelerating = true;
			}
			if (Controller.canPlay && !go)
			{
				Console.WriteLine($"{Time.time,6:F2}s  Go (play allowed: {go = true}); the device tilts right for 1 s");
				Input.acceleration = new Vector3(0.1f, 0, 0);
				goTime = Time.time;
			}
			if (go && Time.time > goTime + 1) Input.acceleration = new Vector3(0, 0, 0);
			var overTake = GameObject.Find("OverTake(Clone)");
			// Find gives the earliest-made live clone. While two exist only the older one is seen,
			// so a new one counts only once the older one is gone.
			if (overTake && !ReferenceEquals(overTake, lastOverTake))
			{
				overtakes++;
				lastOverTake = overTake;
			}
			if (Controller.score != score)
				Console.WriteLine($"{Time.time,6:F2}s  score {score = Controller.score} (overtakes {overtakes}, coins left {CoinsLeft()})");
			// This runs every 100 frames, which is every 2 s at time scale 1, until the crash.
			if (frame % 100 == 0 && !crashed)
				Console.WriteLine($"{Time.time,6:F2}s  speed {Controller.speed:F1}, distance {GameObject.Find("HUD").GetComponent<GamePlay_Info_Distance>().text}, score {GameObject.Find("HUD").GetComponent<GamePlay_Info_Score>().text}");
			if (Controller.crashed && !crashed)
				Console.WriteLine($"{Time.time,6:F2}s  crash: {crashed = true}, fall animation '{GameObject.Find("Player_Moto").GetComponent<Animation>().playing}'");
			if (GameObject.Find("ScoreTable(Clone)"))
			{
				// A clone made during a frame gets Start only at the start of the next frame. This
				// extra frame lets the score table's scripts start before the report.
				Engine.Frame();
				Console.WriteLine($"{Time.time,6:F2}s  score table: score {Controller.score}, distance {Controller.distance:F0}m, banner up {AdmobAd.Instance().bannerShown}");
				return;
			}
		}
		Console.WriteLine("no crash within the run");
		Environment.Exit(1);
	}

	static int CoinsLeft()
	{
		var left = 0;
		for (var i = 0; i < 4; i++) if (GameObject.Find("Coin" + i)) left++;
		return left;
	}

	static void BuildLevel()
	{
		// This is the player's x, the same as position02 of the traffic holder below.
		const float lane = -1.2f;
		var hud = Obj("HUD");
		hud.AddComponent<GamePlay_Info_Distance>();
		hud.AddComponent<GamePlay_Info_Score>();
		var accelerate = Obj("Button_Accelerate").AddComponent<Button_Accelerate>();
		(accelerate.xPositionLandScape, accelerate.yPositionLandScape, accelerate.xSizeLandScape, accelerate.ySizeLandScape) = (1600, 800, 250, 250);

		var player = Obj("Player", lane, 0, null, 0.6f, 1.5f);
		player.tag = "Player";
		player.AddComponent<AudioSource>();
		var rider = player.AddComponent<Player>();
		rider.message_Score_S = Engine.Prefab(Obj("Score_S"));
		rider.message_Score_S.AddComponent<Score_S>();
		rider.message_Score_G = rider.message_Score_S;
		rider.starEffect = Engine.Prefab(Obj("Star"));
		rider.starEffect.AddComponent<Star>();
		rider.overTake = Engine.Prefab(Obj("OverTake"));
		rider.overTake.AddComponent<OverTake>();

		var bike = Engine.Prefab(Obj("Bike"));
		bike.AddComponent<AudioSource>();
		bike.AddComponent<Animation>();
		var moto = bike.AddComponent<Player_Moto>();
		moto.playerFall = new AnimationClip { name = "Fall" };
		moto.crashSound = Clip("crash");
		moto.crashEffect = Engine.Prefab(Obj("CrashEffect"));
		moto.scoreTable = Engine.Prefab(Obj("ScoreTable"));
		moto.scoreTable.AddComponent<ScoreTable_Button_Ranking>();
		// This is a child at the player's own spot; its only bike is the prefab above.
		Obj("Player_Emitter", lane, 0, player).AddComponent<Player_Emitter>().player = new[] { bike };

		Obj("Message_Ready").AddComponent<Message_Ready>().message_Go = Engine.Prefab(Obj("Message_Go"));
		GameObject.Find("Message_Ready").GetComponent<Message_Ready>().message_Go.AddComponent<Message_Go>();

		// A road section: it builds the next one 80 ahead, and goes 1 s after the player leaves it.
		var road = Obj("Road");
		Obj("Destructor", 0, 40, road, 10, 80).AddComponent<CityDestructor>();
		var creator = Obj("Creator", 0, 10, road, 10, 1).AddComponent<CityCreator>();
		// Prefab takes the road and its children out of the scene, and the copy below is the live
		// section. Component fields are copied as they are, so the copy's creator still names this
		// template as its city.
		creator.city = Engine.Prefab(road);
		UnityEngine.Object.Instantiate(road);

		var car = Obj("Car");
		car.AddComponent<Vehicles>();
		Obj("Body", 0, 0, car, 0.8f, 2).AddComponent<Vehicles_CrashDetector>();
		Obj("Passed", 0, 2, car, 8, 0.5f).AddComponent<OverTakeDetector>();
		// The car is taken out of the scene after it is built, so it exists only as the template
		// that Emitter_Car gets.
		Engine.Prefab(car);
		var traffic = Obj("Emitter_Holder");
		var holder = traffic.AddComponent<Emitter_Holder>();
		(holder.position01, holder.position02, holder.position03, holder.position04) = (-2.6f, -1.2f, 0.2f, 1.5f);
		traffic.AddComponent<Emitter_Car>().vehicles = new[] { car };

		for (var i = 0; i < 4; i++)
			Obj("Coin" + i, 0.2f, 150 + 5 * i, null, 0.5f, 0.5f).AddComponent<Coins_Trigger>().score = i == 3 ? "G" : "M";
	}
}
