// Stand-in for Unity: the types that the game names, plain (nothing is drawn or played, no art).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);

		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		internal Vector3(N.Vector3 v) : this(v.X, v.Y, v.Z)
		{
		}

		internal N.Vector3 n => new N.Vector3(x, y, z);

		public static Vector3 zero => new Vector3();

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.n + b.n);

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.n - b.n);

		public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.n * f);

		public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";

		public float magnitude => n.Length();

		public Vector3 normalized => n == N.Vector3.Zero ? this : new Vector3(N.Vector3.Normalize(n));
	}

	public struct Quaternion
	{
		internal N.Quaternion q;

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion { q = a.q * b.q };

		public static Vector3 operator *(Quaternion a, Vector3 v) => new Vector3(N.Vector3.Transform(v.n, a.q));

		public static Quaternion Inverse(Quaternion a) => new Quaternion { q = N.Quaternion.Inverse(a.q) };

		public static Quaternion LookRotation(Vector3 f) => new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(MathF.Atan2(f.x, f.z), 0, 0) };

		public static Quaternion Euler(Vector3 e) => new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(e.y / 57.29578f, e.x / 57.29578f, e.z / 57.29578f) };

		public Vector3 eulerAngles
		{
			get
			{
				N.Matrix4x4 m = N.Matrix4x4.CreateFromQuaternion(q);
				return new Vector3(MathF.Asin(-m.M32), MathF.Atan2(m.M31, m.M33), MathF.Atan2(m.M12, m.M22)) * 57.29578f;
			}
		}
	}

	public struct Color
	{
		public float r, g, b, a;
	}

	public struct Rect
	{
		public float x, y, width, height;
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = new Vector3(N.Vector3.Normalize(direction.n));
		}
	}

	public class Material : Object
	{
		public Color color;

		public Material()
		{
		}

		public Material(Material source) => color = source.color;

		public Texture mainTexture;
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		private Color[] pixels;

		public int width, height;

		public Texture2D(int w, int h) => pixels = new Color[(width = w) * (height = h)];

		public Color[] GetPixels() => pixels;

		public void SetPixel(int x, int y, Color c) => pixels[y * width + x] = c;

		public void SetPixels(Color[] c) => pixels = c;

		/// <summary>
		/// Does nothing; Unity uploads the pixels to the graphics card here.
		/// </summary>
		public void Apply() { }
	}

	public class Mesh : Object
	{
		public Vector3[] vertices;

		public int[] triangles;

		/// <summary>
		/// Only the vertices are reset, whereas Unity's Clear also empties the triangles.
		/// </summary>
		public void Clear() => vertices = new Vector3[0];
	}

	public class AudioClip : Object
	{
	}

	public class AnimationClip : Object
	{
		public float length;
	}

	public class Renderer : Behaviour
	{
		public Material material;
	}

	public class MeshFilter : Component
	{
		public Mesh mesh = new Mesh();
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Collider : Component
	{
	}

	public class Camera : Behaviour
	{
		public static Camera main => Engine.objects.Where(o => o.active).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

		public float orthographicSize;

		/// <summary>
		/// Ignores the camera's rotation and always casts straight down -y from an orthographic
		/// view. Unity uses the camera's own orientation and projection.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 p) => new Ray(transform.position + new Vector3(p.x - Screen.width / 2f, 0, p.y - Screen.height / 2f) * (orthographicSize * 2 / Screen.height), new Vector3(0, -1, 0));
	}

	public class WWWForm
	{
		internal Dictionary<string, string> fields = new Dictionary<string, string>();

		public void AddField(string name, string value) => fields[name] = value;
	}

	public class WWW
	{
		public string text, error;

		public bool isDone = true;

		/// <summary>
		/// The request is sent and awaited in the constructor, so isDone is true at once. Unity's
		/// WWW loads in the background.
		/// </summary>
		public WWW(string url, WWWForm form)
		{
			try
			{
				text = new HttpClient().PostAsync(url, new FormUrlEncodedContent(form.fields)).Result.Content.ReadAsStringAsync().Result;
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}
	}


	public class iPhoneKeyboard
	{
		public static iPhoneKeyboard open;

		public string text;

		public bool done;

		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType type) => open = new iPhoneKeyboard { text = text };
	}

	public enum iPhoneKeyboardType
	{
	}

	public enum iPhoneScreenOrientation
	{
	}

	public class ExecuteInEditMode : Attribute
	{
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type t)
		{
		}
	}

	public class Animation : Behaviour
	{
		/// <summary>
		/// Plays nothing, whereas Unity would start the clip.
		/// </summary>
		public void Play(string clip = "")
		{
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public float volume = 1;

		public bool isPlaying;

		public float pitch = 1;

		public bool loop;

		public void Play() => isPlaying = true;

		public void Stop() => isPlaying = false;
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class MovieTexture : Texture
	{
		public bool loop;

		public bool isPlaying;

		public AudioClip audioClip;

		public void Play() => isPlaying = true;
	}

	public static class iPhoneSettings
	{
		public static iPhoneScreenOrientation screenOrientation;

		public static bool screenCanDarken;
	}
}

namespace UnityScript.Lang
{
	public class Array : System.Collections.Generic.List<object>
	{
	}
}
