/*
 * Checks that a music player survives a repeated scene load as one instance and stores its volume
 * in prefs, that one-shot sounds cycle through a pooled set of sources, and that a trigger stops a
 * playing source.
 */
using UnityEngine;

public class AudioTests
{
	[Fact]
	public void OneMusicPlayerKeepsItsVolumePoolCyclesAndTriggerStops()
	{
		PlayerPrefs.DeleteAll();
		Application.scenes["music"] = () => new GameObject().AddComponent<AudioSource>().gameObject.AddComponent<BGMusicPlayer>();
		Application.LoadLevel("music");
		Application.LoadLevel("music");
		BGMusicPlayer.setMusicVolume(0.7f);
		Assert.Equal((0.7f, 0.7f), (Assert.Single(Engine.objects.FindAll(o => o.GetComponent<BGMusicPlayer>() != null)).GetComponent<AudioSource>().volume, PlayerPrefs.GetFloat("musicVolume")));
		SoundEffects fx = null;
		Engine.Build(() => { fx = new GameObject().AddComponent<SoundEffects>(); fx.oneShotSoundAmount = 2; fx.playVolume = 0.5f; });
		fx.playDrawStartSound();
		GeneralSoundEffects.playSound(null, 0.5f);
		GeneralSoundEffects.playSound(null, 2f);
		// After three plays over a pool of two, the next source is expected at 0.25, which is the
		// 0.5 play volume times the 0.5 requested.
		Assert.Equal(0.25f, OneShotAudio.getNextSource().volume);
		var t = new GameObject().AddComponent<AudioTriggerScript>();
		var s = t.stopSource = t.gameObject.AddComponent<AudioSource>();
		s.Play();
		t.OnTriggerEnter(t.colTo = t.gameObject.AddComponent<Collider>());
		Assert.False(s.isPlaying);
	}
}
