/*
 * Builds a level piece by piece through Host (rider, Ready countdown, cars, triggers, emitters)
 * and runs the engine for set times to check riding rules: speed, steering limits, crashes,
 * scoring, pickups, the timed and challenger modes, road building and the HUD. Most checks are
 * ranges because the results come from speeds summed over frames. Ready gives a 4 s countdown
 * before play starts, so tests that need play either wait past it or set Controller.canPlay
 * directly.
 */
using UnityEngine;
using Xunit;

public class RidingTests : Host
{
	[Fact]
	public void MouseModeAcceleratesWithFAndBrakesWithD()
	{
		// Mouse mode is set on the rider and is expected to show up in Controller.mouse once play
		// starts after Ready.
		Rider().mouse = true;
		Make<Button_Accelerate>("Accelerate");
		Make<Button_Brake>("Brake");
		Ready();
		Engine.Seconds(4.1f);
		Assert.True(Controller.mouse);
		Input.keys.Add("f");
		Engine.Seconds(1);
		// Holding f for 1 s gives about 18. Then d brings the speed down to 1–3 within 0.5 s.
		Assert.InRange(Controller.speed, 17, 19);
		Input.keys.Clear();
		Input.keys.Add("d");
		Engine.Seconds(0.5f);
		Assert.InRange(Controller.speed, 1, 3);
	}

	[Fact]
	public void RunStartedAgainAfterACrashPlaysFromZero()
	{
		// The scene factory rebuilds the whole level on each load. A car 30 ahead means the rider
		// crashes within 12 s.
		Engine.Scene("Level_01", () =>
		{
			Rider();
			Ready();
			Car(0, 30);
			Make<GamePlay_Info_Distance>("HUD");
		});
		Application.LoadLevel("Level_01");
		Engine.Seconds(12);
		Assert.True(Controller.crashed);
		Assert.True(Controller.distance > 0);
		var restart = Make<ScoreTable_Button_Restart>("Restart");
		restart.gameObject.AddComponent<AudioSource>();
		restart.loading = Prefab("Loading");
		restart.loading.AddComponent<Loading_Restart>().showAds = Prefab("Ads");
		restart.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		// The restart loading screen reloads the level after about 5 s. Crash, score and distance
		// are cleared, and play waits for the new countdown.
		Engine.Seconds(5.1f);
		Assert.False(Controller.crashed);
		Assert.Equal(0, Controller.score);
		Assert.Equal(0, Controller.distance);
		Assert.False(Controller.canPlay);
		var z = GameObject.Find("Player").transform.position.z;
		Engine.Seconds(4.1f);
		Assert.True(Controller.canPlay);
		// After the countdown the rider moves again and, meeting the rebuilt car, crashes again.
		Assert.True(GameObject.Find("Player").transform.position.z > z);
		Engine.Seconds(8);
		Assert.True(Controller.crashed);
	}

	[Fact]
	public void OvertakenChallengerGivesAThousandAndTheNextRunsFortyFaster()
	{
		Controller.gameMode = 4;
		// The rider starts at speed 45 so it overtakes the rival that spawns 5 ahead, which is
		// held there by BackGroundCity.
		Engine.Scene("Level_01", () => Rider().accelerateSpeed = 45);
		Application.LoadLevel("Level_01");
		Engine.Frame();
		var rival = Prefab("Rival");
		var challenger = rival.AddComponent<Challenger>();
		challenger.yeah_1000 = Prefab("Yeah");
		challenger.yeah_1000.AddComponent<Yeah_1000_Ok>();
		var emitter = Under<Challenger_Emitter>("Challenger_Emitter");
		emitter.@object = new[] { rival, rival, rival };
		emitter.transform.parent.gameObject.AddComponent<BackGroundCity>().distanceFromPlayer = 5;
		emitter.transform.parent.position = new Vector3(0, 0, 5);
		Engine.Seconds(1);
		// One overtake gives 1000 through the Yeah prefab.
		Assert.Equal(1000, Controller.score);
		var next = GameObject.Find("Challenger").transform;
		var z = next.position.z;
		Engine.Seconds(0.5f);
		// The next challenger gains 35 in 0.5 s, so it moves at 70 per second.
		Assert.Equal(35, next.position.z - z, 1);

		Application.LoadLevel("Level_01");
		Engine.Frame(2);
		// Reloading the level sets Controller.challengerSpeed back to 30.
		Assert.Equal(30, Controller.challengerSpeed);
	}

	/// <summary>
	/// A screen-sized accelerate button with the mouse held at (10, 10) inside it keeps
	/// accelerating until the mouse is released.
	/// </summary>
	static void HoldAccelerate()
	{
		var accelerate = Make<Button_Accelerate>("Accelerate");
		(accelerate.xSizeLandScape, accelerate.ySizeLandScape) = (1920, 1080);
		Input.mousePosition = new Vector3(10, 10, 0);
		Input.mouseHeld = true;
	}

	[Fact]
	public void RiderTakesTheChosenBikeAndItsSoundAcceleratesAndSteersByTilt()
	{
		Controller.Player = 4;
		var rider = Rider();
		(rider.crossMoto, rider.customMoto, rider.superMoto) = (new AudioClip(), new AudioClip(), new AudioClip());
		var giro = Make<Button_Giro>("Giro");
		giro.gameObject.AddComponent<AudioSource>();
		giro.customMoto = rider.customMoto;
		Make<Button_Horn>("Horn").gameObject.AddComponent<AudioSource>();
		Ready();
		HoldAccelerate();
		Engine.Frame();
		// Bike 4 takes the customMoto clip on both the rider and the giro button, and the bike is
		// made under Player_Emitter.
		Assert.Same(rider.customMoto, rider.audio.clip);
		Assert.Same(rider.customMoto, giro.audio.clip);
		Assert.True(rider.audio.isPlaying);
		Assert.Equal("Player_Emitter", GameObject.Find("Player_Moto").transform.parent.name);

		Engine.Seconds(4);
		Input.acceleration = new Vector3(0.1f, 0, 0);
		Engine.Seconds(1);
		// After the 4 s countdown and 1 s more, the speed is about 42–43. A tilt of 0.1 for that
		// second moves the rider about 1.5 to the right.
		Assert.InRange(Controller.speed, 42, 43);
		Assert.InRange(rider.transform.position.x, 1.4f, 1.6f);
		Assert.True(rider.transform.position.z > 100);

		Key("a");
		Assert.True(Controller.horning);
		Key("s");
		Engine.Seconds(0.3f);
		// "a" sounds the horn and "s" the giro; 0.3 s later the horn has ended and giro stays on.
		Assert.False(Controller.horning);
		Assert.True(Controller.giro);
	}

	[Fact]
	public void SpeedLeanAndLaneRules()
	{
		var rider = Rider();
		var lean = Make<Player_Rotation>("Lean");
		Make<GamePlay_Button_Right>("Right");
		Make<Button_Brake_BKP>("Skid").gameObject.AddComponent<AudioSource>();
		HoldAccelerate();
		Engine.Seconds(1);
		// From rest, 1 s of accelerating gives about 18. From 41, one more second only reaches
		// about 43.
		Assert.InRange(rider.accelerateSpeed, 17.8f, 18.2f);
		rider.accelerateSpeed = 41;
		Engine.Seconds(1);
		Assert.InRange(rider.accelerateSpeed, 42.8f, 43.2f);
		Input.mouseHeld = false;
		Engine.Seconds(6);
		// Released for 6 s, the speed settles at about 10. Down brakes it to 1–2, sets braking and
		// lowers the engine pitch.
		Assert.InRange(rider.accelerateSpeed, 9.8f, 10);
		Input.keys.Add("down");
		Engine.Seconds(0.5f);
		Assert.True(Player.braking);
		Assert.InRange(rider.accelerateSpeed, 0.8f, 2);
		Assert.True(rider.audio.pitch < 1);

		Controller.canPlay = true;
		Input.keys.Add("right");
		Input.acceleration = new Vector3(1, 0, 0);
		Engine.Seconds(1);
		Input.acceleration = new Vector3(0, 0, 0);
		Engine.Frame();
		// A full right tilt for 1 s stops at the right lane edge, x = 1.86, with the lean at about
		// 12. A full left tilt stops at -3.3.
		Assert.Equal(1.86f, rider.transform.position.x);
		Assert.InRange(lean.rotateAngle, 12, 12.4f);
		Input.acceleration = new Vector3(-1, 0, 0);
		Engine.Seconds(1);
		Input.acceleration = new Vector3(0, 0, 0);
		Engine.Frame();
		Assert.Equal(-3.3f, rider.transform.position.x);
	}

	[Fact]
	public void BrakingWithTheDownKeyLeavesAMarkAtEachSkidEmitterOncePerPress()
	{
		Rider();
		Make<Button_Brake_BKP>("Skid").gameObject.AddComponent<AudioSource>();
		Input.keys.Add("down");
		Engine.Seconds(0.5f);
		foreach (var side in new[] { "Right", "Left" })
		{
			var mark = GameObject.Find("SkidMark_" + side + "(Clone)").transform;
			Assert.Equal("Skid_Emitter_" + side, mark.parent.name);
			// Each mark is made under its own emitter, 4.7 to 5 behind it.
			Assert.InRange(mark.position.z - mark.parent.position.z, -5, -4.7f);
			mark.name = "Made";
		}

		Engine.Seconds(0.5f);
		// Renamed marks show that holding the key makes no new ones. Releasing and pressing again
		// makes one at each side.
		Assert.False(GameObject.Find("SkidMark_Right(Clone)"));
		Input.keys.Remove("down");
		Engine.Frame();
		Input.keys.Add("down");
		Engine.Frame();
		Assert.True(GameObject.Find("SkidMark_Right(Clone)"));
		Assert.True(GameObject.Find("SkidMark_Left(Clone)"));
	}

	[Fact]
	public void CameraFollowsBehindPullsBackWhileAcceleratingAndMovesOnAfterACrash()
	{
		var rider = Rider();
		var camera = Make<SmoothFollow>("Camera");
		camera.target = rider.transform;
		camera.distance = 1.6f;
		var place = Make<MainCamera>("MainCamera");
		place.y_Portrait = 3;
		var view = Make<ViewPoint>("ViewPoint");
		HoldAccelerate();
		Engine.Seconds(1);
		// While accelerating, the follow distance grows from 1.6 to about 2, and the camera keeps
		// that gap behind the rider, above y = 1.
		Assert.InRange(camera.distance, 2, 2.03f);
		Assert.InRange(rider.transform.position.z - camera.transform.position.z, 1.9f, 2.1f);
		Assert.True(camera.transform.position.y > 1);
		Assert.Equal(1, place.transform.position.y);
		Screen.orientation = UnityEngine.ScreenOrientation.Portrait;
		Controller.crashed = true;
		Engine.Seconds(1);
		// After a crash in portrait, MainCamera moves to y_Portrait and ViewPoint ends about 8
		// along z.
		Assert.Equal(3, place.transform.position.y);
		Assert.InRange(view.transform.position.z, 7.9f, 8.1f);
	}

	[Fact]
	public void RoadBuildsEightyAheadOnceAndGoesASecondAfterThePlayerLeavesWhileSceneryKeepsUp()
	{
		var road = new GameObject("Road");
		// The destructor box covers z 0 to 80 of a road section, and the creator sits at z 10.
		Trigger<CityDestructor>("Destructor", 0, 40, 10, 80).transform.parent = road.transform;
		var creator = Trigger<CityCreator>("Creator", 0, 10, 10, 1);
		creator.transform.parent = road.transform;
		creator.city = Engine.Prefab(road);
		Object.Instantiate(road).name = "Section";
		var rider = Rider();
		Make<BackGroundCity>("City").distanceFromPlayer = 58;
		var passed = Make<DestroyAfterSurpass>("Passed");
		passed.transform.position = new Vector3(0, 0, 3);
		Make<Objects_Speed>("Moving");
		var flips = new FlipObject[8];
		for (var i = 0; i < flips.Length; i++)
			(flips[i] = Make<FlipObject>("Flip" + i)).transform.localScale = new Vector3(2, 1, 1);
		Engine.Seconds(1.5f);
		// Flipping only changes the sign of x: every scale stays 2 across and at least one is
		// mirrored.
		Assert.All(flips, flip => Assert.Equal(2, System.Math.Abs(flip.transform.localScale.x)));
		Assert.Contains(flips, flip => flip.transform.localScale.x < 0);
		// Reaching the creator places the next road at 80 and moves the creator on to 90. The city
		// keeps 58 ahead of the rider, and the moving object has gone about 15 in 1.5 s.
		Assert.Equal(80, GameObject.Find("Road(Clone)").transform.position.z);
		Assert.Equal(90, GameObject.Find("Creator").transform.position.z);
		Assert.Equal(rider.transform.position.z + 58, GameObject.Find("City").transform.position.z, 3);
		Assert.InRange(GameObject.Find("Moving").transform.position.z, 14.9f, 15.1f);
		Assert.False(passed);
		Engine.Seconds(7.4f);
		Assert.True(GameObject.Find("Section"));
		Engine.Seconds(0.3f);
		// The first section is still there at 8.9 s and gone by 9.2 s, about a second after the
		// rider leaves its box, while the new road stays.
		Assert.False(GameObject.Find("Section"));
		Assert.True(GameObject.Find("Road(Clone)"));
	}

	[Fact]
	public void TrafficSpawnsAheadWhilePlayingDrivesOnAndGoesBehindThePlayer()
	{
		var rider = Rider();
		Ready();
		var car = Prefab("Car");
		car.AddComponent<Vehicles>();
		var holder = Make<Emitter_Holder>("Emitter_Holder");
		(holder.position01, holder.position02, holder.position03, holder.position04) = (-2.6f, -1.2f, 0.2f, 1.5f);
		holder.gameObject.AddComponent<Emitter_Car>().vehicles = new[] { car };
		while (!GameObject.Find("Car(Clone)")) Engine.Frame();
		Assert.True(Controller.canPlay);
		var vehicle = GameObject.Find("Car(Clone)").transform;
		// The first car appears 59.5–60 ahead once play starts and, a frame later, sits within
		// 0.21 of one of the four lane x values.
		Assert.InRange(vehicle.position.z - rider.transform.position.z, 59.5f, 60);
		Engine.Frame();
		Assert.Contains(new[] { -2.6f, -1.2f, 0.2f, 1.5f }, x => System.Math.Abs(vehicle.position.x - x) < 0.21f);
		var z = vehicle.position.z;
		Engine.Seconds(1);
		// A car drives 5 per second and is removed within 14 s, after the rider has passed it.
		Assert.Equal(z + 5, vehicle.position.z, 1);
		Engine.Seconds(13);
		Assert.False(vehicle);

		Controller.gameMode = 2;
		var left = (GameObject)Object.Instantiate(car);
		left.transform.position = new Vector3(-2.6f, 0, 0);
		Engine.Frame();
		// In mode 2 a car in the -2.6 lane turns to face back, about 180 degrees.
		Assert.InRange(left.transform.eulerAngles.y, 179, 181);
	}

	[Fact]
	public void HittingAVehicleCrashesAndTheScoreTableComesASecondLater()
	{
		Rider();
		Ready();
		Car(0, 30);
		Make<GamePlay_Info_Distance>("HUD");
		while (!Controller.crashed) Engine.Frame();
		var moto = GameObject.Find("Player_Moto");
		// The crash plays Fall and one one-shot sound, stops the rider's sound and spawns the
		// crash effect.
		Assert.Equal("Fall", moto.GetComponent<Animation>().playing);
		Assert.Single(moto.audio.oneShots);
		Assert.False(GameObject.Find("Player").audio.isPlaying);
		Assert.True(GameObject.Find("CrashEffect(Clone)"));
		var (z, distance) = (GameObject.Find("Player").transform.position.z, Controller.distance);
		Engine.Seconds(0.9f);
		Assert.False(GameObject.Find("ScoreTable(Clone)"));
		Engine.Seconds(0.2f);
		Assert.True(GameObject.Find("ScoreTable(Clone)"));
		// The score table comes between 0.9 and 1.1 s after the crash, and position and distance
		// do not change in that time.
		Assert.Equal(z, GameObject.Find("Player").transform.position.z);
		Assert.Equal(distance, Controller.distance);
	}

	[Fact]
	public void CrashHappensOnlyOnceAndNotBeforePlayOrAfterTimeUp()
	{
		Rider();
		Engine.Frame();
		var moto = GameObject.Find("Player_Moto");
		moto.SendMessage("Crash", SendMessageOptions.DontRequireReceiver);
		// Before play starts a crash does nothing.
		Assert.False(Controller.crashed);
		Controller.canPlay = true;
		moto.SendMessage("Crash", SendMessageOptions.DontRequireReceiver);
		moto.SendMessage("Crash", SendMessageOptions.DontRequireReceiver);
		Assert.True(Controller.crashed);
		// Two crashes in play give one sound. Once time is up a crash is ignored.
		Assert.Single(moto.audio.oneShots);
		(Controller.crashed, Controller.timesUp) = (false, true);
		moto.SendMessage("Crash", SendMessageOptions.DontRequireReceiver);
		Assert.False(Controller.crashed);
	}

	[Fact]
	public void CoinsAndOvertakesScoreTimesTheMultiplier()
	{
		Controller.times = 2;
		Rider();
		Ready();
		Trigger<Coins_Trigger>("Coin", 0, 30);
		Trigger<Coins_Trigger>("Gold", 0, 35).score = "G";
		Trigger<OverTakeDetector>("Passed", 0, 40, 8, 0.5f);
		var coin = Prefab("Dropped");
		var emitter = Under<Coins_Emitter>("Coins_Emitter");
		emitter.money = new[] { coin, coin, coin };
		emitter.transform.position = new Vector3(5, 0, 0);
		Engine.Seconds(4.5f);
		// With times = 2, the coin, the gold coin and the overtake total 420, so 210 before
		// doubling. The coins emitter drops its coin during the run.
		Assert.Equal(420, Controller.score);
		Assert.True(GameObject.Find("Dropped(Clone)"));
	}

	[Fact]
	public void MagnetPickupSwitchesTheMagnetOnForTenSeconds()
	{
		var gui = new GameObject("MagnetGUI");
		var count = Make<MagnetController>("Count");
		count.gameObject.AddComponent<GUIText>();
		count.transform.parent = gui.transform;
		Rider().magnetGUI = Engine.Prefab(gui);
		var pickup = new GameObject("Pickup");
		Trigger<Magnet_Trigger>("MagnetTrigger", 0, 20).transform.parent = pickup.transform;
		Engine.Seconds(3.5f);
		Assert.True(Controller.magnet);
		Assert.False(pickup);
		// The pickup at z 20 is reached by 3.5 s, its parent is removed, and the count shows 9.
		// About 10 s after it was picked up, the magnet is off and its GUI is gone.
		Assert.Equal("9", GameObject.Find("Count").GetComponent<GUIText>().text);
		Engine.Seconds(8.5f);
		Assert.False(Controller.magnet);
		Assert.False(GameObject.Find("MagnetGUI(Clone)"));
	}

	[Fact]
	public void MagnetPullsOnlyCoinsInReachAndAPickupGoesWhileItIsOn()
	{
		Rider();
		Engine.Frame();
		Controller.magnet = true;
		var near = Make<Coins_Trigger>("Near");
		near.transform.position = new Vector3(3, 0, 10);
		var far = Make<Coins_Trigger>("Far");
		far.transform.position = new Vector3(3, 0, 30);
		var behind = Make<Coins_Trigger>("Behind");
		behind.transform.position = new Vector3(3, 0, -5);
		var pickup = Under<Magnet_Trigger>("MagnetTrigger").transform.parent.gameObject;
		Engine.Seconds(0.2f);
		Assert.True(near.transform.position.x < 3);
		Assert.Equal(3, far.transform.position.x);
		Assert.Equal(3, behind.transform.position.x);
		// With the magnet on, only the coin 10 ahead is pulled in. The coins 30 ahead and 5 behind
		// keep x = 3, and a magnet pickup is removed.
		Assert.False(pickup);
	}

	[Fact]
	public void TimedModeCountsDownAddsClockTimeAndEndsTheRun()
	{
		Controller.gameMode = 3;
		Rider();
		var timer = Under<Timer>("Timer");
		timer.scoreTable = Prefab("ScoreTable");
		timer.message_TimesUp = Prefab("TimesUp");
		timer.message_TimesUp.AddComponent<Message_TimesUp>();
		var clock = Prefab("Clock");
		clock.AddComponent<Time_Trigger>();
		var emitter = Under<TimeEmitter>("TimeEmitter");
		emitter.money = new[] { clock, clock, clock };
		emitter.transform.position = new Vector3(5, 0, 0);
		Trigger<Time_Trigger>("Clock", 0, 20);
		Engine.Seconds(2.5f);
		// 2.5 s after a 30 start the clock reads about 28.5, and its text has two decimals.
		Assert.InRange(Timer.time, 28.4f, 28.6f);
		Assert.Equal(Timer.time.ToString("F2"), timer.text);
		Assert.True(GameObject.Find("Clock(Clone)"));
		Engine.Seconds(29);
		Assert.True(Controller.timesUp);
		Assert.False(Controller.canPlay);
		Assert.True(GameObject.Find("TimesUp(Clone)"));
		Assert.False(GameObject.Find("ScoreTable(Clone)"));
		Engine.Seconds(2);
		// At time up play stops and the TimesUp message shows. The score table follows 2 s later,
		// and the message goes 2 s after that.
		Assert.True(GameObject.Find("ScoreTable(Clone)"));
		Engine.Seconds(2);
		Assert.False(GameObject.Find("TimesUp(Clone)"));
	}

	[Fact]
	public void TimedClockStopsWhileCrashedAndTheScoreTableComesOnce()
	{
		Controller.gameMode = 3;
		var timer = Under<Timer>("Timer");
		timer.scoreTable = Prefab("ScoreTable");
		timer.scoreTable.AddComponent<Yeah_1000_Ok>();
		timer.message_TimesUp = Prefab("TimesUp");
		Controller.crashed = true;
		Engine.Seconds(1);
		// While crashed the clock stays at 30.
		Assert.Equal(30, Timer.time);
		Controller.crashed = false;
		Timer.time = 0.15f;
		Engine.Seconds(5);
		// Yeah_1000_Ok on the score table adds 1000 each time it is made, so 1000 rather than 2000
		// shows the table came only once after time ran out.
		Assert.Equal(1000, Controller.score);
	}

	[Fact]
	public void ChallengerAndItsArrowGoOutsideModeFour()
	{
		var rival = Prefab("Rival");
		rival.AddComponent<Challenger>();
		var emitter = Under<Challenger_Emitter>("Challenger_Emitter");
		emitter.@object = new[] { rival, rival, rival };
		var arrow = Make<Arrow>("Arrow");
		Engine.Frame();
		Assert.False(emitter.transform.parent);
		Assert.False(arrow);
		// Outside mode 4 the challenger emitter's parent, the arrow and any challenger are removed
		// on the first frame.
		Assert.False(GameObject.Find("Challenger"));
	}

	[Fact]
	public void HudCountsWhilePlayingAndLayoutFollowsTheOrientation()
	{
		Controller.canPlay = true;
		Controller.speed = 25;
		Controller.score = 120;
		var distance = Make<GamePlay_Info_Distance>("Distance");
		var high = Make<GamePlay_Info_HighSpeed>("HighSpeed");
		var score = Make<GamePlay_Info_Score>("Score");
		var fps = Make<FPSshow>("FPS");
		fps.gameObject.AddComponent<GUIText>();
		var layout = Make<GUI_Position>("Layout");
		layout.xPortrait = 0.3f;
		Make<ScreenOrientation>("Orientation");
		var horn = Make<Button_Horn_BKP>("Horn");
		horn.gameObject.AddComponent<AudioSource>();
		var down = horn.gameObject.AddComponent<GUI_Texture_Button_Down>();
		(down.xSizeLandScape, down.ySizeLandScape) = (1920, 1080);
		Engine.Seconds(1);
		Assert.Equal("25m", distance.text);
		Assert.Equal("25", high.text);
		Assert.Equal("120", score.text);
		// One second at speed 25 shows 25m and 25, the score shows 120, and 50.00 frames per
		// second is the rate the frames were stepped at.
		Assert.Equal("50.00", fps.guiText.text);
		Assert.Equal(1, Controller.screenOrientation);
		Click();
		Assert.True(Controller.horning);
		Screen.orientation = UnityEngine.ScreenOrientation.Portrait;
		Engine.Frame();
		// Landscape sets screenOrientation to 1 and portrait to 0, and in portrait the layout
		// takes xPortrait.
		Assert.Equal(0, Controller.screenOrientation);
		Assert.Equal(0.3f, layout.transform.position.x);
	}
}
