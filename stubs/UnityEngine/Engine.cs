// Stand-in for Unity: the frame loop that the host runs, simulated time, level loading, input, prefs and plain physics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using N = System.Numerics;

namespace UnityEngine
{
	public static class Engine
	{
		public static List<GameObject> objects = new List<GameObject>();

		private static List<Component> pendingAwake;

		internal static List<IEnumerator> routines = new List<IEnumerator>();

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

		internal static void invokeHook(this Component c, string method)
		{
			MethodInfo m = null;
			for (Type t = c.GetType(); t != null && m == null; t = t.BaseType)
			{
				m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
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
			// Each coroutine steps once per frame whatever value it yields. Unity honours yield
			// instructions such as WaitForSeconds.
			routines.RemoveAll(r => !r.MoveNext());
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

		/// <summary>
		/// Every frame adds exactly this fixed 0.02 to Time.time. In Unity, deltaTime is the
		/// measured time of each frame, and Time.time is read-only.
		/// </summary>
		public static float deltaTime = 0.02f;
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

		/// <summary>
		/// The button index is ignored and every index reports the single simulated button, whereas
		/// Unity tracks each mouse button separately.
		/// </summary>
		public static bool GetMouseButton(int b) => button;

		public static bool GetMouseButtonDown(int b) => button && !lastButton;

		public static bool GetMouseButtonUp(int b) => !button && lastButton;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 480x320, whereas Unity reports the real screen size.
		/// </summary>
		public static int width = 480;

		public static int height = 320;

		public static bool showCursor;
	}

	public static class PlayerPrefs
	{
		public static string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.json";

		private static Dictionary<string, string> store;

		private static Dictionary<string, string> prefs => store ??= File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();

		/// <summary>
		/// Each change is written to the file at once; Unity writes prefs on Save or when the app
		/// quits.
		/// </summary>
		private static void save() => File.WriteAllText(path, JsonSerializer.Serialize(prefs));

		public static void SetString(string key, string value)
		{
			prefs[key] = value;
			save();
		}

		public static void SetInt(string key, int value) => SetString(key, value.ToString());

		public static void SetFloat(string key, float value) => SetString(key, value.ToString(CultureInfo.InvariantCulture));

		public static string GetString(string key, string d = "") => prefs.TryGetValue(key, out string v) ? v : d;

		public static int GetInt(string key, int d = 0) => int.TryParse(GetString(key), out int v) ? v : d;

		public static float GetFloat(string key, float d = 0) => float.TryParse(GetString(key), CultureInfo.InvariantCulture, out float v) ? v : d;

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

	public class BoxCollider : Collider
	{
		public Vector3 center, size;
	}

	public class SphereCollider : Collider
	{
		public float radius;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;

		public float drag, angularDrag;
	}

	public class Collision
	{
		public Vector3 relativeVelocity;
	}

	public struct RaycastHit
	{
		public Vector3 point;

		public Collider collider;
	}

	public static class Physics
	{
		/// <summary>
		/// Only BoxColliders are tested, as boxes aligned to the axes with no rotation or scale.
		/// Unity hits every collider type in its true orientation.
		/// </summary>
		public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask) => Engine.objects.Where(o => o.active && (layerMask & 1 << o.layer) != 0).SelectMany(o => o.components.OfType<BoxCollider>()).Select(c => (c, t: cast(c, ray))).Where(h => h.t >= 0 && h.t <= distance).OrderBy(h => h.t).Select(h => new RaycastHit { collider = h.c, point = ray.origin + ray.direction * h.t }).ToArray();

		private static HashSet<(Collider, Collider)> ignored = new HashSet<(Collider, Collider)>(), touching = new HashSet<(Collider, Collider)>();

		public static void IgnoreCollision(Collider a, Collider b)
		{
			ignored.Add((a, b));
			ignored.Add((b, a));
		}

		/// <summary>
		/// Bodies coast, slowed by drag, and only sphere pairs get OnCollisionEnter. Unlike Unity,
		/// there is no gravity and no contact response.
		/// </summary>
		internal static void step()
		{
			float dt = Time.deltaTime;
			Rigidbody[] bodies = Engine.objects.Where(o => o.active).SelectMany(o => o.components.OfType<Rigidbody>()).ToArray();
			foreach (Rigidbody r in bodies)
			{
				r.velocity = r.velocity * Math.Max(0, 1 - r.drag * dt);
				r.angularVelocity = r.angularVelocity * Math.Max(0, 1 - r.angularDrag * dt);
				r.transform.position += r.velocity * dt;
				r.transform.rotation = Quaternion.Euler(r.angularVelocity * (dt * 57.29578f)) * r.transform.rotation;
			}
			foreach (Rigidbody a in bodies)
			{
				foreach (Rigidbody b in bodies)
				{
					var pair = (a.GetComponent<SphereCollider>(), b.GetComponent<SphereCollider>());
					if (a == b || ignored.Contains(pair) || (a.transform.position - b.transform.position).magnitude > pair.Item1.radius + pair.Item2.radius)
					{
						touching.Remove(pair);
					}
					else if (touching.Add(pair))
					{
						a.SendMessage("OnCollisionEnter", new Collision { relativeVelocity = b.velocity - a.velocity });
					}
				}
			}
		}

		private static float cast(BoxCollider c, Ray r)
		{
			N.Vector3 o = (r.origin - c.transform.position - c.center).n, a = (c.size.n / -2 - o) / r.direction.n, b = (c.size.n / 2 - o) / r.direction.n, lo = N.Vector3.Min(a, b), hi = N.Vector3.Max(a, b);
			float near = Math.Max(lo.X, Math.Max(lo.Y, lo.Z));
			return near <= Math.Min(hi.X, Math.Min(hi.Y, hi.Z)) ? near : -1;
		}
	}
}
