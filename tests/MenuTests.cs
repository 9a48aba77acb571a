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
		select.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		Assert.Equal(1, Controller.gameMode);

		buy.Button();
		select.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		Assert.Equal(3, Controller.gameMode);
		var timer = Under<Timer>("Timer");
		Engine.Seconds(1);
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
		Assert.Equal(100001 - 40000 - 60000, Controller.totalAmount);
	}
}
