/*
 * Checks app start-up: on the first frame the saved PlayerPrefs values reach Controller's statics
 * and the music starts, and progress bought in the menus survives an app pause and a restart.
 */
using UnityEngine;
using Xunit;

public class BootTests : Host
{
	[Fact]
	public void SplashLoadsSavedProgressStaysAndOpensMainMenuAfterFourSeconds()
	{
		PlayerPrefs.SetInt("TotalAmount", 5000);
		PlayerPrefs.SetInt("Player", 0);
		PlayerPrefs.SetInt("level03", 1);
		PlayerPrefs.SetInt("gameMode04", 1);
		PlayerPrefs.SetString("Music", "OFF");
		PlayerPrefs.SetInt("achievement02", 1);
		var music = Make<AudioSource>("Controller");
		music.gameObject.AddComponent<Controller>();
		Engine.Scene("Splash", () => { });
		Engine.Scene("MainMenu", () => { });

		Engine.Frame();
		Assert.Equal(5000, Controller.totalAmount);
		// A saved bike of 0 is expected to load as bike 1.
		Assert.Equal(1, Controller.Player);
		Assert.Equal(1, Controller.level03);
		Assert.Equal(1, Controller.gameMode04);
		Assert.Equal("OFF", Controller.music);
		Assert.Equal(1, Controller.achievement02);
		Assert.True(music.isPlaying);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

		// The main menu must not open at 3.9 s but must by 4.0 s, and the music object must
		// outlive the scene change.
		Engine.Seconds(3.9f);
		Assert.Null(Engine.scene);
		Engine.Seconds(0.1f);
		Assert.Equal("MainMenu", Engine.scene);
		Assert.True(music.gameObject);
	}

	[Fact]
	public void BoughtProgressIsSavedWhenTheAppPausesAndLoadedAtTheNextStart()
	{
		Make<AudioSource>("Controller").gameObject.AddComponent<Controller>();
		Engine.Frame();
		Controller.totalAmount = 100001;
		var level = Button<Location_Button_BuyNow1>("Buy3");
		level.level = 3;
		Press(level);
		var mode = Button<GameMode_Button_BuyNow>("Mode3");
		mode.gameMode = 3;
		Press(mode);
		var right = Button<Selection_Button_Right>("Right");
		right.Player_02 = Prefab("Bike2");
		Press(right);
		// Losing focus is the step that saves; Restart(keepSaved: true) then puts the statics back
		// as at load but leaves PlayerPrefs in place.
		Engine.LoseFocus();
		Assert.Empty(Engine.errors);

		Restart(keepSaved: true);
		Make<AudioSource>("Controller").gameObject.AddComponent<Controller>();
		Engine.Frame();
		// 100001 minus 12000 for level 3 and 40000 for mode 3 leaves 48001, and one press of Right
		// from the first bike gives bike 2.
		Assert.Equal(100001 - 12000 - 40000, Controller.totalAmount);
		Assert.Equal(2, Controller.Player);
		Assert.Equal(1, Controller.level03);
		Assert.Equal(1, Controller.gameMode03);
	}
}
