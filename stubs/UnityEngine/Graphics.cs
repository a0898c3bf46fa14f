// Stand-in for Unity: movies and device settings.
namespace UnityEngine
{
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
