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
		Assert.Equal(1, Controller.Player);
		Assert.Equal(1, Controller.level03);
		Assert.Equal(1, Controller.gameMode04);
		Assert.Equal("OFF", Controller.music);
		Assert.Equal(1, Controller.achievement02);
		Assert.True(music.isPlaying);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

		Engine.Seconds(3.9f);
		Assert.Null(Engine.scene);
		Engine.Seconds(0.1f);
		Assert.Equal("MainMenu", Engine.scene);
		Assert.True(music.gameObject);
	}
}
