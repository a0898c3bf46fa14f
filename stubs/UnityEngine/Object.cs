// Stand-in for Unity: objects, components and the transform hierarchy, plain.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using N = System.Numerics;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Destruction takes effect at once, whereas Unity destroys an object after the current
		/// Update loop.
		/// </summary>
		public static void Destroy(GameObject go)
		{
			go.destroyed = true;
			Engine.objects.Remove(go);
			go.transform.parent = null;
			foreach (Transform c in go.transform.children.ToArray())
			{
				Destroy(c.gameObject);
			}
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			var map = new Dictionary<Object, Object>();
			clone((original as Component)?.gameObject ?? original as GameObject, null, map);
			foreach (Component k in map.Values.OfType<Component>().Where(k => !(k is Transform)))
			{
				for (Type t = k.GetType(); t != typeof(Component); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (f.GetValue(k) is Object v && map.ContainsKey(v))
						{
							f.SetValue(k, map[v]);
						}
						else if (f.GetValue(k) is Object[] a)
						{
							var b = (Object[])a.Clone();
							for (int i = 0; i < b.Length; i++)
							{
								b[i] = b[i] != null && map.ContainsKey(b[i]) ? map[b[i]] : b[i];
							}
							f.SetValue(k, b);
						}
					}
				}
				Engine.awake(k);
			}
			return (T)map[original];
		}

		private static void clone(GameObject go, Transform parent, Dictionary<Object, Object> map)
		{
			var c = new GameObject(go.name) { inactive = go.inactive };
			map[go] = c;
			map[go.transform] = c.transform;
			c.transform.localPosition = go.transform.localPosition;
			c.transform.localRotation = go.transform.localRotation;
			c.transform.localScale = go.transform.localScale;
			c.transform.parent = parent;
			foreach (Component k in go.components.Where(k => !(k is Transform)))
			{
				var n = (Component)k.MemberwiseClone();
				n.gameObject = c;
				if (n is Behaviour b)
				{
					b.started = false;
				}
				c.components.Add(n);
				map[k] = n;
			}
			foreach (Transform child in go.transform.children.ToArray())
			{
				clone(child.gameObject, c.transform, map);
			}
		}

		public static void DontDestroyOnLoad(Object o)
		{
			((o as Component)?.gameObject ?? (GameObject)o).persistent = true;
		}

		public static Object FindObjectOfType(Type t) => Engine.objects.SelectMany(o => o.components).FirstOrDefault(t.IsInstanceOfType);
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;

		public Renderer renderer => GetComponent<Renderer>();

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		public void SendMessage(string method, object value = null) => gameObject.SendMessage(method, value);

		public AudioSource audio => GetComponent<AudioSource>();

		public Animation animation => GetComponent<Animation>();

		public Rigidbody rigidbody => GetComponent<Rigidbody>();

		public Collider collider => GetComponent<Collider>();
	}

	public class Behaviour : Component
	{
		internal bool disabled;

		internal bool started;

		public bool enabled { get => !disabled; set => disabled = !value; }
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string method, float time) => Engine.invokes.Add((this, method, Time.time + time));

		public void CancelInvoke(string method) => Engine.invokes.RemoveAll(i => i.b == this && i.m == method);

		/// <summary>
		/// Returns nothing, whereas Unity returns a Coroutine handle.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				Engine.routines.Add(routine);
			}
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();

		internal bool inactive;

		internal bool destroyed;

		internal bool persistent;

		public Transform transform;

		public GameObject(string name = "GameObject")
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool active
		{
			get => !inactive && (transform.parent == null || transform.parent.gameObject.active);
			set => inactive = !value;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type t)
		{
			var c = (Component)(t.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(t) : RuntimeHelpers.GetUninitializedObject(t));
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			Engine.awake(c);
			return c;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		/// <summary>
		/// Matches the exact name only; a path with slashes is not resolved as it is in Unity.
		/// </summary>
		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.active && o.name == name);

		public T[] GetComponents<T>() where T : Component => components.OfType<T>().ToArray();

		/// <summary>
		/// A message with no receiver is silently ignored, whereas Unity by default logs an error.
		/// </summary>
		public void SendMessage(string method, object value = null)
		{
			foreach (Component c in components.ToArray())
			{
				foreach (MethodInfo m in c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(m => m.Name == method))
				{
					int n = m.GetParameters().Length;
					if (n == 0 || (n == 1 && value != null))
					{
						m.Invoke(c, n == 0 ? null : new[] { value });
						break;
					}
				}
			}
		}

		public void SetActiveRecursively(bool to)
		{
			active = to;
			transform.children.ForEach(c => c.gameObject.SetActiveRecursively(to));
			if (to)
			{
				SendMessage("OnEnable");
			}
		}

		public int layer;

		public Renderer renderer => GetComponent<Renderer>();
	}

	public class Transform : Component
	{
		private Transform parentRef;

		internal List<Transform> children = new List<Transform>();

		public Vector3 localPosition;

		public Quaternion localRotation = new Quaternion { q = N.Quaternion.Identity };

		public Vector3 localScale = new Vector3(1, 1, 1);

		public Transform parent
		{
			get => parentRef;
			set
			{
				parentRef?.children.Remove(this);
				parentRef = value;
				value?.children.Add(this);
			}
		}

		public Vector3 position
		{
			get => parent == null ? localPosition : parent.TransformPoint(localPosition);
			set => localPosition = parent == null ? value : parent.InverseTransformPoint(value);
		}

		public Quaternion rotation
		{
			get => parent == null ? localRotation : parent.rotation * localRotation;
			set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
		}

		public Vector3 forward => rotation * new Vector3(0, 0, 1);

		public int childCount => children.Count;

		public Transform GetChild(int i) => children[i];

		public Vector3 TransformPoint(Vector3 p) => position + rotation * new Vector3(localScale.n * p.n);

		public Vector3 InverseTransformPoint(Vector3 p) => new Vector3((Quaternion.Inverse(rotation) * (p - position)).n / localScale.n);

		public void LookAt(Transform t, Vector3 up) => rotation = new Quaternion { q = N.Quaternion.CreateFromRotationMatrix(N.Matrix4x4.CreateWorld(default, (position - t.position).n, up.n)) };

		public void Rotate(Vector3 e) => localRotation *= Quaternion.Euler(e);
	}
}
