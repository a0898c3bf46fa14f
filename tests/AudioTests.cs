using UnityEngine;

public class AudioTests
{
	[Fact]
	public void PoolCycles()
	{
		SoundEffects fx = null;
		Engine.Build(() => { fx = new GameObject().AddComponent<SoundEffects>(); fx.oneShotSoundAmount = 2; fx.playVolume = 0.5f; });
		fx.playDrawStartSound();
		GeneralSoundEffects.playSound(null, 0.5f);
		GeneralSoundEffects.playSound(null, 2f);
		Assert.Equal(0.25f, OneShotAudio.getNextSource().volume);
	}

	[Fact]
	public void MusicVolumeKept()
	{
		Engine.objects.Clear();
		PlayerPrefs.SetFloat("musicVolume", 0.4f);
		var s = new GameObject().AddComponent<AudioSource>();
		s.gameObject.AddComponent<BGMusicPlayer>();
		Assert.Equal(0.4f, s.volume);
		Application.LoadLevel("none");
		BGMusicPlayer.setMusicVolume(0.7f);
		Assert.Equal(0.7f, s.volume);
		Object.Destroy(s.gameObject);
	}

	[Fact]
	public void MasterVolumeApplied()
	{
		MasterVolume.setVolume(0.3f);
		Assert.Equal((0.3f, 0.3f), (AudioListener.volume, PlayerPrefs.GetFloat("masterVolume")));
	}

	[Fact]
	public void TriggerStops()
	{
		var t = new GameObject().AddComponent<AudioTriggerScript>();
		var s = t.stopSource = t.gameObject.AddComponent<AudioSource>();
		s.Play();
		t.OnTriggerEnter(t.colTo = t.gameObject.AddComponent<Collider>());
		Assert.False(s.isPlaying);
	}
}
