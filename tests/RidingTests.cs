using UnityEngine;
using Xunit;

public class RidingTests : Host
{
	[Fact]
	public void MouseModeAcceleratesWithFAndBrakesWithD()
	{
		Rider().mouse = true;
		Make<Button_Accelerate>("Accelerate");
		Make<Button_Brake>("Brake");
		Ready();
		Engine.Seconds(4.1f);
		Assert.True(Controller.mouse);
		Input.keys.Add("f");
		Engine.Seconds(1);
		Assert.InRange(Controller.speed, 17, 19);
		Input.keys.Clear();
		Input.keys.Add("d");
		Engine.Seconds(0.5f);
		Assert.InRange(Controller.speed, 1, 3);
	}

	[Fact]
	public void RunStartedAgainAfterACrashPlaysFromZero()
	{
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
		Engine.Seconds(5.1f);
		Assert.False(Controller.crashed);
		Assert.Equal(0, Controller.score);
		Assert.Equal(0, Controller.distance);
		Assert.False(Controller.canPlay);
		var z = GameObject.Find("Player").transform.position.z;
		Engine.Seconds(4.1f);
		Assert.True(Controller.canPlay);
		Assert.True(GameObject.Find("Player").transform.position.z > z);
		Engine.Seconds(8);
		Assert.True(Controller.crashed);
	}

	[Fact]
	public void OvertakenChallengerGivesAThousandAndTheNextRunsFortyFaster()
	{
		Controller.gameMode = 4;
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
		Assert.Equal(1000, Controller.score);
		var next = GameObject.Find("Challenger").transform;
		var z = next.position.z;
		Engine.Seconds(0.5f);
		Assert.Equal(35, next.position.z - z, 1);

		Application.LoadLevel("Level_01");
		Engine.Frame(2);
		Assert.Equal(30, Controller.challengerSpeed);
	}
}
