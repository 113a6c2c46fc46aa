/*
 * Stand-in for the Unity engine (not Unity's code): time, input, saved preferences, level changes,
 * logging, and plain stand-ins for what drives a device or a service (sound, animation, rendering,
 * particles, the sign-in service), with only the members the game's scripts call.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static int frameCount { get; internal set; }
		public const float fixedDeltaTime = 0.02f;
	}

	public enum KeyCode { Escape = 27 }

	// Read by the scripts during a frame; the host sets it (Host.cs) and clears the presses after it.
	public static class Input
	{
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		internal static bool buttonDown, buttonHeld, buttonUp;

		public static Vector3 mousePosition { get; internal set; }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && buttonDown; }
		public static bool GetMouseButton(int button) { return button == 0 && (buttonHeld || buttonDown); }
		public static bool GetMouseButtonUp(int button) { return button == 0 && buttonUp; }
	}

	// Saved values kept in memory; a missing key reads 0 or an empty string.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static int GetInt(string key) { return values.TryGetValue(key, out object v) && v is int i ? i : 0; }
		public static float GetFloat(string key) { return values.TryGetValue(key, out object v) && v is float f ? f : 0f; }
		public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string s ? s : ""; }
		public static void DeleteAll() { values.Clear(); }
	}

	public static class Application
	{
		// There is no browser here: each address asked for is recorded in order.
		public static readonly List<string> openedURLs = new List<string>();

		public static void LoadLevel(string name) { SceneManagement.SceneManager.LoadScene(name); }
		public static void OpenURL(string url) { openedURLs.Add(url); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	// No sign-in service is here, so every report is answered with false.
	public static class Social
	{
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback) { callback(false); }
	}

	public class AudioClip : Object { }

	// No sound device is here: playing a clip does nothing.
	public class AudioSource : Behaviour
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
	}

	// Animations are not played; the last state asked for is kept for the host to read.
	public class Animator : Behaviour
	{
		public string lastPlayed;
		public void Play(string stateName) { lastPlayed = stateName; }
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	// Nothing is drawn; renderers keep what the scripts set.
	public class Renderer : Component
	{
		public bool enabled = true;
		Material instance;
		public Material material
		{
			get { return instance ?? (instance = new Material()); }
			set { instance = value; }
		}
	}

	public class MeshRenderer : Renderer { }

	public class SpriteRenderer : Renderer { }

	public class LineRenderer : Renderer
	{
		readonly Dictionary<int, Vector3> positions = new Dictionary<int, Vector3>();
		public void SetPosition(int index, Vector3 position) { positions[index] = position; }
		public Vector3 GetPosition(int index) { return positions.TryGetValue(index, out Vector3 p) ? p : Vector3.zero; }
	}

	public class TrailRenderer : Renderer
	{
		public bool autodestruct;
	}

	public class ParticleEmitter : Component
	{
		public float maxEmission;
	}

	public class ParticleAnimator : Component
	{
		public bool autodestruct;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// The level is changed at the end of the frame (Host.cs).
		public static void LoadScene(string sceneName) { Host.levelRequested = sceneName; }
	}
}
