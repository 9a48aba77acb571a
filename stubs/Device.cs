// Stand-in for the game engine's device side (namespace UnityEngine): input, screen, immediate-mode
// GUI, time, scenes and saved data, with only the members the scripts in src/ call. The device is
// the host's: the members marked host-only are set by the host between frames.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Moved, Ended }
	public enum KeyCode { Escape }
	public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = LandscapeLeft }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position, deltaPosition;
	}

	public static class Input
	{
		// Host-only: the device's state this frame.
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition, acceleration;
		public static bool mouseHeld;
		public static float mouseX;
		public static readonly HashSet<string> keys = new HashSet<string>();
		static bool mouseWas;
		static readonly HashSet<string> keysWere = new HashSet<string>();

		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
		public static bool GetMouseButton(int button) => mouseHeld;
		public static bool GetMouseButtonUp(int button) => mouseWas && !mouseHeld;
		internal static bool GetMouseButtonDown(int button) => mouseHeld && !mouseWas;
		public static bool GetKey(string name) => keys.Contains(name);
		public static bool GetKeyDown(string name) => keys.Contains(name) && !keysWere.Contains(name);
		public static bool GetKeyUp(string name) => !keys.Contains(name) && keysWere.Contains(name);
		public static bool GetKeyDown(KeyCode key) => GetKeyDown("escape");
		public static bool GetKeyUp(KeyCode key) => GetKeyUp("escape");
		public static float GetAxis(string axisName) => mouseX;

		internal static void EndFrame()
		{
			mouseWas = mouseHeld;
			keysWere.Clear();
			keysWere.UnionWith(keys);
		}

		internal static void Reset()
		{
			touches = new Touch[0];
			mousePosition = acceleration = default;
			mouseHeld = mouseWas = false;
			mouseX = 0;
			keys.Clear();
			keysWere.Clear();
		}
	}

	public static class Screen
	{
		public static int width = 1920, height = 1080, sleepTimeout;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	// Immediate mode: Button is true on the frame the mouse is released over its rect, RepeatButton
	// on each frame it is held over it; rects are in GUI space (matrix scale, y from the top).
	public static class GUI
	{
		internal static readonly Matrix4x4 identity = Matrix4x4.TRS(default, Quaternion.identity, new Vector3(1, 1, 1));
		public static int depth;
		public static GUISkin skin;
		public static Matrix4x4 matrix = identity;

		static bool Over(Rect r)
		{
			var m = Input.mousePosition;
			return r.Contains((m.x - matrix.translation.x) / matrix.scale.x, (Screen.height - m.y - matrix.translation.y) / matrix.scale.y);
		}

		public static bool Button(Rect position, string text, GUIStyle style) => Input.GetMouseButtonUp(0) && Over(position);
		public static bool Button(Rect position, string text) => Button(position, text, null);
		public static bool RepeatButton(Rect position, string text, GUIStyle style) => Input.GetMouseButton(0) && Over(position);
		public static void Box(Rect position, string text, GUIStyle style) { }
		public static void Label(Rect position, string text) { }
		public static void DrawTexture(Rect position, Texture image) { }
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime => Engine.step * timeScale;
		public static float time => (float)Engine.now;
	}

	// Scene loads take effect at the end of the frame; the host's builder makes the new scene.
	public static class Application
	{
		public static int loadedLevel => Engine.buildOrder.IndexOf(Engine.scene);
		public static void LoadLevel(string name) => Engine.pendingLoad = name;
		public static void LoadLevel(int index) => Engine.Load(index);
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
		public static void SetInt(string key, int value) => values[key] = value;
		public static string GetString(string key) => values.TryGetValue(key, out var v) && v is string s ? s : "";
		// Host-only: seeds saved data.
		public static void SetString(string key, string value) => values[key] = value;
	}
}
