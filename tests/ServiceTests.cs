using UnityEngine;
using Xunit;

public class ServiceTests : Host
{
	[Fact]
	public void ScoreTableSubmitsTheRunsScoreAndShowsTheLeaderboard()
	{
		Rider();
		Ready();
		Make<Coins_Trigger>("Coin").gameObject.AddComponent<Collider>().transform.position = new Vector3(0, 0, 60);
		Engine.Seconds(8);
		Assert.Equal(10, Controller.score);
		var ranking = Make<ScoreTable_Button_Ranking>("Ranking");
		Engine.Frame();
		Assert.True(AdmobAd.Instance().bannerShown);
		ranking.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		Assert.Equal(new long[] { 10 }, GoogleGPGS.Instance().leaderboards["YOUR_LEADERBOARD_ID"]);
		Assert.Equal("YOUR_LEADERBOARD_ID", GoogleGPGS.Instance().shown);
	}
}
