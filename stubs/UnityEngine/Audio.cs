// Stand-in for Unity: audio, no sound.
namespace UnityEngine
{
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
}
