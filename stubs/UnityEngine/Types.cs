// Stand-in for Unity: the engine types that the game's declarations name, plain (nothing is drawn or played).
using System;
using System.Linq;

namespace UnityEngine
{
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

		public Color GetPixel(int x, int y) => pixels[y * width + x];

		public void SetPixels(Color[] c) => pixels = c;

		public void Apply() { }
	}

	public class Mesh : Object
	{
		public Vector3[] vertices;

		public int[] triangles;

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

		public Ray ScreenPointToRay(Vector3 p) => new Ray(transform.position + new Vector3(p.x - Screen.width / 2f, 0, p.y - Screen.height / 2f) * (orthographicSize * 2 / Screen.height), new Vector3(0, -1, 0));
	}

	public class WWWForm
	{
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
		Default
	}

	public enum iPhoneScreenOrientation
	{
		Unknown,
		Portrait,
		PortraitUpsideDown,
		LandscapeLeft,
		LandscapeRight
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
}

namespace UnityScript.Lang
{
	public class Array : System.Collections.Generic.List<object>
	{
	}
}
