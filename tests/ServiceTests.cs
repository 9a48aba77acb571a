/*
 * Drives game scenes through the Host harness and checks what reaches the ad and Google Play Games
 * service objects. Each test builds objects with Make, Button or Prefab and advances time with
 * Engine.Frame or Engine.Seconds. It then asserts on static Controller fields and on what the
 * AdmobAd and GoogleGPGS instances recorded, such as scores, shown panel IDs and unlocked
 * achievements.
 */
using UnityEngine;
using Xunit;

public class ServiceTests : Host
{
	[Fact]
	public void ScoreTableSubmitsTheRunsScoreAndShowsTheLeaderboard()
	{
		Rider();
		Ready();
		Trigger<Coins_Trigger>("Coin", 0, 60);
		Engine.Seconds(8);
		// The coin trigger over eight seconds must leave a score of 10, the single value later
		// expected on the leaderboard.
		Assert.Equal(10, Controller.score);
		var ranking = Make<ScoreTable_Button_Ranking>("Ranking");
		Engine.Frame();
		Assert.True(AdmobAd.Instance().bannerShown);
		ranking.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		Assert.Equal(new long[] { 10 }, GoogleGPGS.Instance().leaderboards["YOUR_LEADERBOARD_ID"]);
		Assert.Equal("YOUR_LEADERBOARD_ID", GoogleGPGS.Instance().shown);
		var click = Button<ScoreTableButtonRanking>("RankingClick");
		Click();
		Assert.True(click.audio.isPlaying);
	}

	[Fact]
	public void SignInButtonLogsInAndAchievementsUnlockAtTheirThresholds()
	{
		var button = Button<GPGS_Button>("GPGS");
		button.gpgs = Prefab("Login");
		button.gpgs.AddComponent<GPGS_Login>();
		Engine.Frame();
		Input.mouseHeld = true;
		Engine.Frame();
		// While the mouse is held the x scale reads 0.06; after the tap and sign-in it drops to 0.
		Assert.Equal(0.06f, button.transform.localScale.x);
		Input.mouseHeld = false;
		Tap();
		Engine.Frame();
		Assert.True(GoogleGPGS.Instance().signedIn);
		Assert.Equal(0, button.transform.localScale.x);
		Make<GPGS_LoggedOut>("LoggedOut");
		Engine.Frame();
		Assert.False(Controller.gpgsLogged);
		Make<GPGS_LoggedIn>("LoggedIn");
		Engine.Frame();
		Assert.True(Controller.gpgsLogged);

		Press(Button<GPGS_Button_Achievements>("Achievements"));
		Assert.Equal("achievements", GoogleGPGS.Instance().shown);
		// A score of 2500 with a high speed of 3500 is expected to unlock all three achievement
		// IDs, in that order.
		Controller.score = 2500;
		Controller.highSpeed = 3500;
		Make<Achievement_Check>("Check");
		Engine.Frame();
		Assert.Equal(new[] { "ACHIEVEMENT_ID_01", "ACHIEVEMENT_ID_02", "ACHIEVEMENT_ID_03" }, GoogleGPGS.Instance().achievements);
	}

	[Fact]
	public void AchievementUnlocksOnceWithItsFlagSavedAndLoginPassesItsClickOnlyWhenLoggedOut()
	{
		Controller.score = 1500;
		Make<Achievement_Check>("Check");
		Engine.Frame();
		// At a score of 1500 the first achievement's flag is saved as 1. The list is then cleared
		// and another frame is run to show it is not sent again.
		Assert.Equal(1, PlayerPrefs.GetInt("achievement01"));
		GoogleGPGS.Instance().achievements.Clear();
		Engine.Frame();
		Assert.Empty(GoogleGPGS.Instance().achievements);

		var login = Button<GPGS_Button_LogIn>("LogIn");
		(login.xSizeLandScape, login.ySizeLandScape) = (1920, 1080);
		login.gameObject.AddComponent<GPGS_Button_LeaderBoard>();
		Click();
		// In the login state the test starts with, the click shows nothing; once gpgsLogged is
		// false, the same click opens the leaderboard.
		Assert.Null(GoogleGPGS.Instance().shown);
		Controller.gpgsLogged = false;
		Click();
		Assert.Equal("LEADERBOARD_ID", GoogleGPGS.Instance().shown);
	}

	[Fact]
	public void AdsShowAndTheWatchedMovieGrantsItsRewardAndClosesTheQuestion()
	{
		Make<Admob_Load_Interstitial>("Load");
		Engine.Frame();
		Assert.True(AdmobAd.Instance().interstitialLoaded);
		Make<ShowAds>("Show");
		Engine.Frame();
		Assert.Equal(1, AdmobAd.Instance().interstitialsShown);

		var question = new GameObject("Question");
		Make<Question_Button_No>("No").transform.parent = question.transform;
		var yes = Make<Question_WatchMovie_Button_Yes>("Yes");
		yes.transform.parent = question.transform;
		yes.unityAds = Prefab("Ads");
		yes.reward = Prefab("Reward");
		yes.reward.AddComponent<AudioSource>();
		yes.reward.AddComponent<Reward>();
		Engine.Frame();
		Assert.True(Controller.showingQuestion);
		Press(yes);
		Engine.Frame();
		Assert.Equal(1, Controller.freeCoins);
		Assert.False(Controller.showingQuestion);
		// The destroyed Question parent fails this check because of Unity's overloaded bool
		// conversion.
		Assert.False(question);
		Assert.True(GameObject.Find("Ads(Clone)"));
		Engine.Seconds(1.9f);
		// The reward lands between 1.9 and 2.1 seconds after the press, adding 4000.
		Assert.Equal(0, Controller.totalAmount);
		Engine.Seconds(0.2f);
		Assert.Equal(4000, Controller.totalAmount);

		Make<Item_Purchased>("Pack").item = 3;
		Engine.Frame();
		// Item 3 adds 40000, taking the total from 4000 to 44000.
		Assert.Equal(44000, Controller.totalAmount);
	}
}
