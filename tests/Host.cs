using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the engine's part for a test: a clean engine and the scripts' statics as at load.
public abstract class Host : IDisposable
{
	// A script that threw fails the test; the engine would only log it.
	public void Dispose() => Assert.Empty(Engine.errors);

	static readonly List<(FieldInfo field, object value)> initial = typeof(Controller).Assembly.GetTypes()
		.Where(t => !t.ContainsGenericParameters)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.Select(f => (f, f.GetValue(null))).ToList();

	protected Host() => Restart();

	// A new start of the app: the scripts' statics as at load; the saved data stays if asked.
	protected static void Restart(bool keepSaved = false)
	{
		foreach (var (field, value) in initial) field.SetValue(null, value);
		Engine.Reset(keepSaved: keepSaved);
	}

	protected static T Make<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

	protected static GameObject Prefab(string name) => Engine.Prefab(new GameObject(name));

	// A menu button: the script, its click sound and a texture over the whole screen.
	protected static T Button<T>(string name) where T : Component, new()
	{
		var button = Make<T>(name);
		button.gameObject.AddComponent<AudioSource>();
		button.gameObject.AddComponent<GUITexture>().pixelInset = new Rect(0, 0, 1920, 1080);
		return button;
	}

	// What the GUI button scripts send.
	protected static void Press(Component button) => button.SendMessage("Button", SendMessageOptions.DontRequireReceiver);

	protected static void Click(float x = 10, float y = 10)
	{
		Input.mousePosition = new Vector3(x, y, 0);
		Input.mouseHeld = true;
		Engine.Frame();
		Input.mouseHeld = false;
		Engine.Frame();
	}

	protected static void Tap(TouchPhase phase = TouchPhase.Ended)
	{
		Input.touches = new[] { new Touch { phase = phase, position = new Vector2(10, 10), deltaPosition = new Vector2(5, 0) } };
		Engine.Frame();
		Input.touches = new Touch[0];
	}

	protected static void Key(string name)
	{
		Input.keys.Add(name);
		Engine.Frame();
		Input.keys.Remove(name);
		Engine.Frame();
	}

	// A script on an object under a parent, as the scene holds the mode-bound emitters.
	protected static T Under<T>(string name) where T : Component, new()
	{
		var child = Make<T>(name);
		child.transform.parent = new GameObject(name + "_Holder").transform;
		return child;
	}

	// The level's player: tagged, with its collider, sound, Player and the emitter of the chosen bike,
	// which holds the two skid emitters.
	protected static Player Rider()
	{
		var go = new GameObject("Player") { tag = "Player" };
		go.AddComponent<Collider>().size = new Vector3(0.6f, 2, 1.5f);
		go.AddComponent<AudioSource>();
		var player = go.AddComponent<Player>();
		player.message_Score_S = player.message_Score_G = player.message_Time_Add = Prefab("Message");
		player.starEffect = player.overTake = player.magnetGUI = Prefab("Effect");
		var bike = Prefab("Bike");
		bike.AddComponent<AudioSource>();
		bike.AddComponent<Animation>();
		var moto = bike.AddComponent<Player_Moto>();
		moto.playerFall = new AnimationClip { name = "Fall" };
		moto.crashEffect = Prefab("CrashEffect");
		moto.scoreTable = Prefab("ScoreTable");
		foreach (var side in new[] { "Right", "Left" })
		{
			var skid = Make<SkidEmitter>("Skid_Emitter_" + side);
			skid.skidMark = Prefab("SkidMark_" + side);
			skid.skidMark.AddComponent<SkidMark>();
			skid.transform.parent = bike.transform;
			skid.transform.localPosition = new Vector3(side == "Right" ? 0.3f : -0.3f, 0, -0.5f);
			Engine.Prefab(skid.gameObject);
		}
		var emitter = Make<Player_Emitter>("Player_Emitter");
		emitter.transform.parent = go.transform;
		emitter.player = Enumerable.Repeat(bike, 8).ToArray();
		return player;
	}

	// A script on a trigger box at (x, 0, z).
	protected static T Trigger<T>(string name, float x, float z, float width = 1, float length = 1) where T : Component, new()
	{
		var script = Make<T>(name);
		script.gameObject.AddComponent<Collider>().size = new Vector3(width, 2, length);
		script.transform.position = new Vector3(x, 0, z);
		return script;
	}

	// Message_Ready, which gives way to Message_Go after 4 s.
	protected static void Ready()
	{
		var go = Prefab("Message_Go");
		go.AddComponent<Message_Go>();
		Make<Message_Ready>("Message_Ready").message_Go = go;
	}

	// A vehicle with its crash detector, driving on from z.
	protected static GameObject Car(float x, float z)
	{
		var car = Make<Vehicles>("Car").gameObject;
		car.transform.position = new Vector3(x, 0, z);
		var body = Make<Vehicles_CrashDetector>("Body");
		body.gameObject.AddComponent<Collider>().size = new Vector3(0.8f, 2, 2);
		body.transform.parent = car.transform;
		body.transform.localPosition = new Vector3(0, 0, 0);
		return car;
	}
}
