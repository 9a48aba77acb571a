/*
 * Drives the menu scripts through their public entry points (the "Button" message, clicks, taps
 * and keys) and checks the Controller statics and scene changes they cause. Buying is checked
 * against coin totals: a purchase takes the price, and a shortfall opens a question or
 * rewarded-video prefab and takes nothing. Each test builds its own objects through Host, so the
 * order of Make calls before the first Engine.Frame decides which scripts run their start-up
 * together.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Host
{
	[Fact]
	public void GameModeIsChosenOnlyOnceBoughtAndStartsItsRun()
	{
		Controller.totalAmount = 100001;
		var select = Make<GameMode_Button_Select>("Mode3");
		select.gameObject.AddComponent<AudioSource>();
		select.gameMode = 3;
		var buy = Make<GameMode_Button_BuyNow>("BuyNow3");
		buy.gameObject.AddComponent<AudioSource>();
		buy.gameMode = 3;
		Engine.Frame();
		// Mode 3 is not bought yet, so selecting it leaves the default mode 1.
		select.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		Assert.Equal(1, Controller.gameMode);

		buy.Button();
		select.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		Assert.Equal(3, Controller.gameMode);
		var timer = Under<Timer>("Timer");
		Engine.Seconds(1);
		// One second after mode 3 starts, the clock reads about 29, so a timed run starts at 30.
		Assert.InRange(Timer.time, 28.9f, 29.1f);

		select.gameMode = buy.gameMode = 4;
		buy.Button();
		select.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		Assert.Equal(4, Controller.gameMode);
		Rider();
		var challenger = Prefab("Rival");
		challenger.AddComponent<Challenger>();
		Under<Challenger_Emitter>("Challenger_Emitter").@object = new[] { challenger, challenger, challenger };
		Engine.Frame(2);
		Assert.True(GameObject.Find("Challenger"));
		Assert.False(timer);
		// In mode 4 a challenger is spawned and the timer object is removed. Mode 3 cost 40000 and
		// mode 4 60000, so 100001 leaves 1.
		Assert.Equal(100001 - 40000 - 60000, Controller.totalAmount);
	}

	[Fact]
	public void MenuButtonsMoveThroughScenesAndLoadingScreensOpenTheLevel()
	{
		foreach (var name in new[] { "Splash", "MainMenu", "Selection", "Location", "Level_01", "Level_02" })
			Engine.Scene(name, () => { });
		Application.LoadLevel("MainMenu");
		Engine.Frame();
		var next = Button<Button_Next>("Next");
		Engine.Frame();
		// The main menu is expected to show the AdMob banner once its scripts have run a frame.
		Assert.True(AdmobAd.Instance().bannerShown);
		Press(next);
		Engine.Frame();
		Assert.Equal("Selection", Engine.scene);
		Button<Button_Back>("Back");
		// Escape acts like the Back button and returns from Selection to MainMenu.
		Key("escape");
		Assert.Equal("MainMenu", Engine.scene);
		Press(Button<Selection_Button_Play>("SelectionPlay"));
		Engine.Frame();
		Assert.Equal("Location", Engine.scene);

		Controller.level = 2;
		var play = Button<Button_Play>("Play");
		play.loading = Prefab("Loading");
		play.loading.AddComponent<Loading_Start>();
		Press(play);
		// Play spawns the Loading prefab, and the level only loads after about 6 s: still Location
		// at 5.9 s, Level_02 by 6.1 s, taken from Controller.level = 2.
		Engine.Seconds(5.9f);
		Assert.Equal("Location", Engine.scene);
		Engine.Seconds(0.2f);
		Assert.Equal("Level_02", Engine.scene);

		AudioListener.volume = 0;
		var home = Make<Loading_Home>("LoadingHome");
		home.showAds = Prefab("Ads");
		// Loading_Home is expected to turn the sound back up to 1 and to return to MainMenu within
		// 4.1 s.
		Engine.Seconds(4.1f);
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal("MainMenu", Engine.scene);
	}

	[Fact]
	public void QuestionShowingBlocksMenuButtonsUntilEscapeClosesIt()
	{
		var question = new GameObject("Question");
		// A Question_Button_No under a "Question" parent marks a question as open, and while it
		// is, Play and Shop do nothing.
		Make<Question_Button_No>("No").transform.parent = question.transform;
		var play = Button<Button_Play>("Play");
		play.loading = Prefab("Loading");
		var shop = Button<Button_Shop>("Shop");
		shop.shop = Prefab("ShopPage");
		Engine.Frame();
		Press(play);
		Press(shop);
		Assert.False(GameObject.Find("Loading(Clone)"));
		Assert.False(GameObject.Find("ShopPage(Clone)"));

		// Escape closes the question: showingQuestion is cleared and the whole Question parent is
		// destroyed, after which Shop works again.
		Key("escape");
		Assert.False(Controller.showingQuestion);
		Assert.False(question);
		Press(shop);
		Assert.True(GameObject.Find("ShopPage(Clone)"));
	}

	[Fact]
	public void BikeChoiceStepsShowsTheBikeUnderTheHolderAndTakesAColour()
	{
		var holder = Make<Player_Moto_Holder>("Player_Moto_Holder");
		holder.gameObject.AddComponent<AudioSource>();
		var right = Button<Selection_Button_Right>("Right");
		for (var i = 1; i <= 8; i++)
		{
			var bike = Prefab("Bike" + i);
			bike.AddComponent<Player_Moto_Selection>();
			// The eight bikes sit in the separate fields Player_01 to Player_08, so they are
			// filled by name through reflection.
			typeof(Selection_Button_Right).GetField("Player_0" + i).SetValue(right, bike);
		}
		Controller.totalAmount = 1234;
		var balance = Make<Selection_Info_totalAmount>("Balance");
		balance.gameObject.AddComponent<GUIText>();
		Engine.Frame();
		var first = GameObject.Find("Player_Moto_Selection");
		Assert.Same(holder.transform, first.transform.parent);
		// The balance shows the coin total as plain digits.
		Assert.Equal("1234", balance.guiText.text);

		Press(right);
		Engine.Frame();
		Assert.Equal(2, Controller.Player);
		Assert.True(right.audio.isPlaying);
		// Stepping to bike 2 destroys the shown bike and puts the new one under the same holder.
		Assert.False(first);
		Assert.Same(holder.transform, GameObject.Find("Player_Moto_Selection").transform.parent);

		var turn = holder.transform.eulerAngles.y;
		// Eight moving taps with a sideways delta turn the holder and play its sound.
		for (var i = 0; i < 8; i++) Tap(TouchPhase.Moved);
		Assert.True(holder.audio.isPlaying);
		Assert.NotEqual(turn, holder.transform.eulerAngles.y, 0);

		var color = Button<Selection_Button_Color>("Red");
		color.color = "Red";
		Press(color);
		Assert.Equal("Red", Controller.color);
	}

	[Fact]
	public void ChoicesStayWithinBikesKnownColoursAndUnlockedLevels()
	{
		Controller.Player = 3;
		var up = Make<leftRight1>("Up");
		(up.PositionX, up.PositionY, up.SizeX, up.SizeY) = (0, 0, 1, 1);
		up.Player_04 = Prefab("Player_04");
		// leftRight1 reacts to a click inside its 0..1 rectangle. From bike 3 it steps to 4; a
		// second click stays at 4 and removes the earlier Player_04 copy.
		Click();
		Assert.Equal(4, Controller.Player);
		GameObject.Find("Player_04(Clone)").name = "Fourth";
		Click();
		Assert.Equal(4, Controller.Player);
		Assert.False(GameObject.Find("Player_04(Clone)"));

		Controller.Player = 8;
		var right = Button<Selection_Button_Right>("Right");
		// Bike 8 is the top of the range: Right neither moves nor plays its sound. Bike 1 is the
		// bottom for Left.
		Press(right);
		Assert.Equal(8, Controller.Player);
		Assert.False(right.audio.isPlaying);
		Controller.Player = 1;
		Press(Button<Selection_Button_Left>("Left"));
		Assert.Equal(1, Controller.Player);

		var color = Button<Selection_Button_Color>("Pink");
		color.color = "Pink";
		Press(color);
		// "Pink" is not a known colour, so the colour keeps its default, Green.
		Assert.Equal("Green", Controller.color);

		var select = Button<Location_Button_Select>("Level3");
		select.level = 3;
		Press(select);
		// Level 3 has not been bought, so selecting it leaves the current level 1.
		Assert.Equal(1, Controller.level);
	}

	[Fact]
	public void LevelIsBoughtThenChosenThroughItsButtons()
	{
		Controller.totalAmount = 10001;
		var buy = Button<Location_Button_BuyNow1>("Buy2");
		buy.level = 2;
		buy.buy = new AudioClip();
		(buy.xSizeLandScape, buy.ySizeLandScape) = (1920, 1080);
		Engine.Frame();
		// The click lands inside the screen-sized buy button. Level 2 costs 10000, so 10001 leaves
		// 1 and plays the buy clip once.
		Click();
		Assert.Equal(1, Controller.level02);
		Assert.Equal(1, Controller.totalAmount);
		Assert.Equal(new[] { buy.buy }, buy.audio.oneShots);

		var select = Button<Location_Button_Select>("Level2");
		select.level = 2;
		var next = select.gameObject.AddComponent<Location_Button_Next_GUI>();
		(next.xSizeLandScape, next.ySizeLandScape) = (1920, 1080);
		Click();
		Assert.Equal(2, Controller.level);

		Controller.level = 3;
		Controller.totalAmount = 12000;
		var buyNow = Button<Location_BuyNow>("BuyNow");
		// Location_BuyNow buys Controller.level when a touch has ended. Level 3 costs 12000, and
		// exactly 12000 is enough, leaving 0.
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2(10, 10) } };
		Press(buyNow);
		Assert.Equal(1, Controller.level03);
		Assert.Equal(0, Controller.totalAmount);

		var price = Make<Location_Info_Price>("Price");
		price.level = 4;
		var info = Make<Level_Info>("Level");
		Engine.Frame(2);
		// The price shows level 4 at 16000; Level_Info shows the current level, 3.
		Assert.Equal("16000", price.text);
		Assert.Equal("3", info.text);
	}

	[Fact]
	public void TooFewCoinsOpenTheQuestionOrTheRewardedVideoAndTakeNothing()
	{
		Controller.totalAmount = 10000;
		var level = Button<Location_Button_BuyNow1>("Buy2");
		level.level = 2;
		level.question = Prefab("LevelQuestion");
		// 10000 is not enough for level 2 through this button (10001 was), so the question prefab
		// opens and nothing is bought.
		Press(level);
		Assert.True(GameObject.Find("LevelQuestion(Clone)"));
		Assert.Equal(0, Controller.level02);

		Controller.totalAmount = 30000;
		var mode = Button<GameMode_Button_BuyNow>("Mode2");
		mode.gameMode = 2;
		mode.question = Prefab("ModeQuestion");
		Press(mode);
		Assert.True(GameObject.Find("ModeQuestion(Clone)"));
		Assert.Equal(0, Controller.gameMode02);
		// 30000 is not enough for mode 2: the mode's question opens and the coins are untouched.
		Assert.Equal(30000, Controller.totalAmount);

		Controller.level = 2;
		Controller.totalAmount = 9999;
		var buyNow = Button<Location_BuyNow>("BuyNow");
		buyNow.rewardedVideo = Prefab("Video");
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2(10, 10) } };
		// With 9999 coins for level 2, Location_BuyNow opens the rewarded video instead and takes
		// nothing.
		Press(buyNow);
		Assert.True(GameObject.Find("Video(Clone)"));
		Assert.Equal(0, Controller.level02);
		Assert.Equal(9999, Controller.totalAmount);
	}

	[Fact]
	public void PauseStopsTimeUntilResumedAndGoesHomeFromItsMenu()
	{
		var menu = new GameObject("PauseMenu");
		Make<Pause_Button_Play>("Resume").transform.parent = menu.transform;
		var home = Make<Pause_Button_Home>("Home");
		home.transform.parent = menu.transform;
		home.loading_home = Prefab("LoadingHome");
		foreach (var child in new[] { "Resume", "Home" }) GameObject.Find(child).AddComponent<AudioSource>();
		Make<Pause>("Pause").pause = Engine.Prefab(menu);
		Controller.canPlay = true;
		// Escape during play opens the pause menu, stops time, mutes the sound and blocks play.
		Key("escape");
		Assert.True(GameObject.Find("PauseMenu(Clone)"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, AudioListener.volume);
		Assert.False(Controller.canPlay);

		// The message goes to the Resume object, which restores time and play and removes the
		// menu.
		Press(GameObject.Find("Resume").transform);
		Engine.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.True(Controller.canPlay);
		Assert.False(GameObject.Find("PauseMenu(Clone)"));

		// Losing focus sets paused. Home then spawns the loading-home prefab and sets time back to
		// 1 so that prefab can run.
		Engine.LoseFocus();
		Assert.True(Controller.paused);
		Press(GameObject.Find("Home").transform);
		Engine.Frame();
		Assert.True(GameObject.Find("LoadingHome(Clone)"));
		Assert.Equal(1, Time.timeScale);
	}
}
