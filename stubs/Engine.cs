// A plain stand-in for Unity's engine, not Unity itself: the frame loop, the scene, coroutines and the
// engine's static services, as the game's scripts call them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The engine's loop: the host registers its scene builders and calls Step once a frame.
	/// </summary>
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static double now;
		static int frame;
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static IReadOnlyList<GameObject> sceneObjects => objects;

		/// <summary>Empties the scene and sets every engine service back to its start.</summary>
		public static void Reset()
		{
			objects.Clear();
			coroutines.Clear();
			scenes.Clear();
			now = 0;
			frame = 0;
			PlayerPrefs.DeleteAll();
			Input.acceleration = new Vector3();
			AudioListener.pause = false;
			Application.loadedLevelName = Application.levelToLoad = null;
			Application.openedURLs.Clear();
			Application.quitRequested = false;
			Handheld.indicatorShown = false;
			Handheld.style = AndroidActivityIndicatorStyle.DontShow;
			GUI.skin = null;
			GUI.click = null;
			GUI.drawn.Clear();
		}

		public static void Step()
		{
			frame++;
			now += Time.deltaTime;
			var behaviours = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (var behaviour in behaviours)
				if (!behaviour.started && Live(behaviour))
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			foreach (var behaviour in behaviours)
				Call(behaviour, "Update");
			GUI.drawn.Clear();
			foreach (var behaviour in behaviours)
				Call(behaviour, "OnGUI");
			GUI.click = null;
			foreach (var coroutine in coroutines.ToList())
				if (coroutine.owner.gameObject.destroyed)
					coroutines.Remove(coroutine);
				else if (coroutine.frame < frame && now >= coroutine.resumeAt)
				{
					coroutines.Remove(coroutine);
					Resume(coroutine);
				}
			// Bodies move only by their own velocity here; no gravity or collisions apply, unlike
			// Unity, where a Rigidbody falls under gravity by default.
			foreach (var body in objects.Where(o => o.activeInHierarchy).Select(o => o.rigidbody).Where(r => r != null))
				body.transform.position += body.velocity * Time.deltaTime;
			if (Application.levelToLoad != null)
				Load(Application.levelToLoad);
		}

		/// <summary>Replaces the scene with the one the host builds under this name.</summary>
		public static void Load(string name)
		{
			Application.levelToLoad = null;
			if (!scenes.TryGetValue(name, out var build))
			{
				Console.Error.WriteLine("Level '" + name + "' couldn't be loaded");
				return;
			}
			foreach (var o in objects)
				o.destroyed = true;
			objects.Clear();
			coroutines.Clear();
			Application.loadedLevelName = name;
			build();
		}

		static bool Live(MonoBehaviour behaviour) => !behaviour.gameObject.destroyed && behaviour.gameObject.activeInHierarchy;

		static void Call(MonoBehaviour behaviour, string methodName)
		{
			var method = Method(behaviour, methodName, 0);
			if (method != null && behaviour.started && Live(behaviour))
				Invoke(behaviour, method, new object[0]);
		}

		internal static MethodInfo Method(MonoBehaviour behaviour, string methodName, int arguments) =>
			behaviour.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == arguments);

		/// <summary>Calls a script's method; one that returns IEnumerator runs as a coroutine.</summary>
		internal static void Invoke(MonoBehaviour behaviour, MethodInfo method, object[] args)
		{
			if (method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator routine)
				behaviour.StartCoroutine(routine);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var coroutine = new Coroutine { owner = owner, routine = routine };
			Resume(coroutine);
			return coroutine;
		}

		static void Resume(Coroutine coroutine)
		{
			if (!coroutine.routine.MoveNext())
				return;
			coroutine.resumeAt = now + ((coroutine.routine.Current as WaitForSeconds)?.seconds ?? 0);
			coroutine.frame = frame;
			coroutines.Add(coroutine);
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double resumeAt;
		internal int frame;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float deltaTime = 1 / 60f;
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Input
	{
		public static Vector3 acceleration;
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	/// <summary>Saved values, in memory: int and float kept apart, a missing key reads 0.</summary>
	public static class PlayerPrefs
	{
		public static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) => values.TryGetValue(key, out var value) && value is int number ? number : 0;

		public static float GetFloat(string key) => values.TryGetValue(key, out var value) && value is float number ? number : 0;

		public static void SetInt(string key, int value) => values[key] = value;

		public static void SetFloat(string key, float value) => values[key] = value;

		public static void DeleteAll() => values.Clear();
	}

	public static class Application
	{
		public static string loadedLevelName;
		internal static string levelToLoad;
		public static readonly List<string> openedURLs = new List<string>();
		public static bool quitRequested;

		public static void LoadLevel(string name) => levelToLoad = name;

		/// <summary>
		/// Only records the URL for the host to print; Unity opens it.
		/// </summary>
		public static void OpenURL(string url) => openedURLs.Add(url);

		/// <summary>
		/// Only sets a flag that the host checks after each command; Unity closes the player.
		/// </summary>
		public static void Quit() => quitRequested = true;
	}

	public enum AndroidActivityIndicatorStyle
	{
		DontShow = -1,
		Large = 0,
	}

	public static class Handheld
	{
		public static AndroidActivityIndicatorStyle style = AndroidActivityIndicatorStyle.DontShow;
		public static bool indicatorShown;

		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle value) => style = value;

		/// <summary>
		/// Only sets a flag for the host to show; the stored style is never used and nothing
		/// appears on screen, unlike Unity on a mobile device.
		/// </summary>
		public static void StartActivityIndicator() => indicatorShown = true;
	}

	/// <summary>
	/// Immediate-mode GUI: a button is pressed when this frame's click, pixels from the top-left, lies
	/// in its rect. What is drawn in a frame is kept for the host to show.
	/// </summary>
	public static class GUI
	{
		public static GUISkin skin;
		public static Vector3? click;
		public static readonly List<string> drawn = new List<string>();

		public static bool Button(Rect position, Texture image)
		{
			drawn.Add("button " + Place(position) + " " + image?.name);
			return click is Vector3 point && position.Contains(point);
		}

		public static void Label(Rect position, string text) => drawn.Add("text " + Place(position) + " " + text);

		static string Place(Rect r) => FormattableString.Invariant($"{r.x},{r.y},{r.width},{r.height}");
	}
}
