/*
 * Holds the game's shared state in static fields that the other scripts read and write, and boots
 * the app. Start applies the music setting, loads saved values from PlayerPrefs through GetInt,
 * keeps this object alive across scene loads and disables screen sleep. It then waits four seconds
 * and loads the MainMenu scene. SetInt writes part of that state back and runs whenever
 * OnApplicationPause fires. Because the fields are static, every copy of this component shares the
 * same values.
 */
using System.Collections;
using UnityEngine;

public class Controller : MonoBehaviour
{
	public static float Player_acceleration = 10;
	public static float Player_speed = 20;
	public static string music = "ON";
	/// <summary>
	/// Written every frame by the ScreenOrientation script: 1 for landscape or an 800-pixel-wide
	/// screen, 0 otherwise.
	/// </summary>
	public static int screenOrientation = 1;
	public static int times = 1;
	public static int screen = 1;
	public static int ad = 1;
	public static int rate = 1;
	public static bool gpgsLogged = true;
	public static bool canPlay;
	public static bool crashed;
	public static bool paused;
	public static bool magnet;
	public static bool timesUp;
	public static bool showingQuestion;
	public static int freeCoins;
	public static int score;
	public static float distance;
	public static float highSpeed;
	public static float overtakes;
	public static float total;
	public static float totalAmount;
	public static bool scoreTable;
	public static bool levelComplete;
	public static bool giro;
	public static bool horning;
	public static float levelPositionZ;
	public static float roadDivision = 0.372953f;
	public static float turningDivision = 0.372953f;
	public static float vehicleInterval = 1;
	public static int canLoadInts = 1;

	/// <summary>
	/// Index of the selected car, which the selection buttons keep between 1 and 8 (leftRight1
	/// stops at 4). Inside this class the simple name Player means this int field.
	/// </summary>
	public static int Player = 1;
	/// <summary>
	/// The 01 entries for cars, levels and modes start at 1 and are neither loaded by GetInt nor
	/// saved by SetInt, so they keep that value.
	/// </summary>
	public static int Player01 = 1;
	public static int Player02;
	public static int Player03;
	public static int Player04;
	public static int Player05;
	public static int Player06;
	public static int Player07;
	public static int Player08;
	public static float Player01Price = 10000;
	public static float Player02Price = 14000;
	public static float Player03Price = 18000;
	public static float Player04Price = 26000;
	public static float Player05Price = 30000;
	public static float Player06Price = 40000;
	public static float Player07Price = 50000;
	public static float Player08Price = 60000;

	public static string color = "Green";

	public static int level = 1;
	public static int city = 1;
	public static int level01 = 1;
	public static int level02;
	public static int level03;
	public static int level04;
	public static int level05;
	public static int level06;
	public static int level07;
	public static int level08;
	public static float level01Price = 8000;
	public static float level02Price = 10000;
	public static float level03Price = 12000;
	public static float level04Price = 16000;
	public static float level05Price = 22000;
	public static float level06Price = 30000;
	public static float level07Price = 34000;
	public static float level08Price = 40000;

	public static int gameMode = 1;
	public static int gameMode01 = 1;
	public static int gameMode02;
	public static int gameMode03;
	public static int gameMode04;
	public static float gameMode01Price = 20000;
	public static float gameMode02Price = 30000;
	public static float gameMode03Price = 40000;
	public static float gameMode04Price = 60000;

	public static float speed;
	public static bool isPaused;
	public static float challengerSpeed = 30;
	public static int lanes = 4;
	public static float turboMoney;
	public static float record;
	public static float totalMoney;
	/// <summary>
	/// When true, the acceleration and brake buttons follow the F and D keys instead of the mouse
	/// release.
	/// </summary>
	public static bool mouse;

	public static int achievement01;
	public static int achievement02;
	public static int achievement03;
	public static int achievement04;
	public static int achievement05;
	public static int achievement06;

	IEnumerator Start () 
	{
		// Music is applied before GetInt runs, so the check sees the field's value at that moment;
		// on a fresh launch that is the "ON" initializer, not the stored setting.
		if (music == "ON")
		MusicOn();
		
		else
		MusicOff();
		
		GetInt();
		
		// Keeping this object alive means its AudioSource and the OnApplicationPause save stay
		// active after the MainMenu load below.
		DontDestroyOnLoad(transform.gameObject);
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		yield return new WaitForSeconds(4);
		
		Application.LoadLevel("MainMenu");
	}

	public void GetInt ()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a first launch every
		// int read here comes back as 0.
		totalAmount = PlayerPrefs.GetInt("TotalAmount");
		
		Player = PlayerPrefs.GetInt("Player");
		
		// Maps that unsaved 0 to car 1, the lowest index the selection buttons accept.
		if (Player == 0)
		Player = 1;
		
		Player02 = PlayerPrefs.GetInt("Player02");
		Player03 = PlayerPrefs.GetInt("Player03");
		Player04 = PlayerPrefs.GetInt("Player04");
		level02 = PlayerPrefs.GetInt("level02");
		level03 = PlayerPrefs.GetInt("level03");
		level04 = PlayerPrefs.GetInt("level04");
		level05 = PlayerPrefs.GetInt("level05");
		level06 = PlayerPrefs.GetInt("level06");
		gameMode02 = PlayerPrefs.GetInt("gameMode02");
		gameMode03 = PlayerPrefs.GetInt("gameMode03");
		gameMode04 = PlayerPrefs.GetInt("gameMode04");
		music = PlayerPrefs.GetString("Music");
		rate = PlayerPrefs.GetInt("Rate");
		achievement01 = PlayerPrefs.GetInt("achievement01");
		achievement02 = PlayerPrefs.GetInt("achievement02");
		achievement03 = PlayerPrefs.GetInt("achievement03");
		achievement04 = PlayerPrefs.GetInt("achievement04");
		achievement05 = PlayerPrefs.GetInt("achievement05");
		achievement06 = PlayerPrefs.GetInt("achievement06");
	}

	/// <summary>
	/// Writes back what the scripts change, so the next GetInt loads it.
	/// </summary>
	public void SetInt ()
	{
		// The cast drops the fraction: a total of 1234.9 is stored as 1234.
		PlayerPrefs.SetInt("TotalAmount", (int)totalAmount);
		PlayerPrefs.SetInt("Player", Player);
		PlayerPrefs.SetInt("level02", level02);
		PlayerPrefs.SetInt("level03", level03);
		PlayerPrefs.SetInt("level04", level04);
		PlayerPrefs.SetInt("level05", level05);
		PlayerPrefs.SetInt("level06", level06);
		PlayerPrefs.SetInt("gameMode02", gameMode02);
		PlayerPrefs.SetInt("gameMode03", gameMode03);
		PlayerPrefs.SetInt("gameMode04", gameMode04);
	}

	/// <summary>
	/// Saves when the app loses focus; this object is kept across scenes, so it saves from every one.
	/// </summary>
	public virtual void OnApplicationPause()
	{
		SetInt();
	}

	public void MusicOn()
	{
		GetComponent<AudioSource>().Play();
	}

	public void MusicOff()
	{
		GetComponent<AudioSource>().Stop();
	}
}
