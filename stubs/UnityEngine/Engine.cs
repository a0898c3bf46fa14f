// Stand-in for Unity: the frame loop that the host runs, simulated time, level loading, input and prefs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	public static class Engine
	{
		public static List<GameObject> objects = new List<GameObject>();

		private static List<Component> pendingAwake;

		internal static List<(MonoBehaviour b, string m, float at)> invokes = new List<(MonoBehaviour, string, float)>();

		internal static void awake(Component c)
		{
			if (pendingAwake != null)
			{
				pendingAwake.Add(c);
			}
			else
			{
				c.invokeHook("Awake");
			}
		}

		public static void Build(Action builder)
		{
			pendingAwake = new List<Component>();
			builder();
			List<Component> woken = pendingAwake;
			pendingAwake = null;
			woken.ForEach(c => c.invokeHook("Awake"));
		}

		private static Dictionary<(Type, string), MethodInfo> hooks = new Dictionary<(Type, string), MethodInfo>();

		internal static void invokeHook(this Component c, string method)
		{
			if (!hooks.TryGetValue((c.GetType(), method), out MethodInfo m))
			{
				for (Type t = c.GetType(); t != null && m == null; t = t.BaseType)
				{
					m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
				}
				hooks[(c.GetType(), method)] = m;
			}
			m?.Invoke(c, null);
		}

		private static void call(string method)
		{
			foreach (GameObject go in objects.ToArray())
			{
				foreach (Behaviour b in go.components.OfType<Behaviour>().ToArray())
				{
					if (go.active && !go.destroyed && b.enabled && go.components.Contains(b))
					{
						if (!b.started)
						{
							b.started = true;
							b.invokeHook("Start");
						}
						b.invokeHook(method);
					}
				}
			}
		}

		public static void Frame()
		{
			Time.time += Time.deltaTime;
			call("FixedUpdate");
			Physics.step();
			call("Update");
			foreach (var i in invokes.Where(i => i.at <= Time.time).ToArray())
			{
				invokes.Remove(i);
				if (!i.b.gameObject.destroyed)
				{
					i.b.invokeHook(i.m);
				}
			}
			call("OnGUI");
			Input.lastButton = Input.button;
		}

		public static void Run(float seconds)
		{
			for (float t = 0; t < seconds; t += Time.deltaTime)
			{
				Frame();
			}
		}
	}

	public static class Time
	{
		public static float time;

		public static float deltaTime = 0.02f;

		public static float fixedDeltaTime = 0.02f;
	}

	public static class Application
	{
		public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();

		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			foreach (GameObject go in Engine.objects.Where(o => !o.persistent && o.transform.parent == null).ToArray())
			{
				Object.Destroy(go);
			}
			loadedLevelName = name;
			Engine.Build(scenes.TryGetValue(name, out Action builder) ? builder : () => { });
			foreach (GameObject go in Engine.objects.ToArray())
			{
				go.SendMessage("OnLevelWasLoaded");
			}
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;

		public static bool button;

		internal static bool lastButton;

		public static bool GetMouseButton(int b) => button;

		public static bool GetMouseButtonDown(int b) => button && !lastButton;

		public static bool GetMouseButtonUp(int b) => !button && lastButton;
	}

	public static class Screen
	{
		public static int width = 480;

		public static int height = 320;

		public static bool showCursor;
	}

	public static class PlayerPrefs
	{
		public static string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.json";

		private static Dictionary<string, string> store;

		private static Dictionary<string, string> prefs => store ??= File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();

		private static void save() => File.WriteAllText(path, JsonSerializer.Serialize(prefs));

		public static void SetString(string key, string value)
		{
			prefs[key] = value;
			save();
		}

		public static void SetInt(string key, int value) => SetString(key, value.ToString());

		public static void SetFloat(string key, float value) => SetString(key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));

		public static string GetString(string key, string d = "") => prefs.TryGetValue(key, out string v) ? v : d;

		public static int GetInt(string key, int d = 0) => int.TryParse(GetString(key), out int v) ? v : d;

		public static float GetFloat(string key, float d = 0) => float.TryParse(GetString(key), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float v) ? v : d;

		public static bool HasKey(string key) => prefs.ContainsKey(key);

		public static void DeleteKey(string key)
		{
			prefs.Remove(key);
			save();
		}

		public static void DeleteAll()
		{
			prefs.Clear();
			save();
		}
	}
}
