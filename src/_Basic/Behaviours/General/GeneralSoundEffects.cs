/*
 * Static entry point for one-shot sounds. Awake registers this component as the shared instance
 * and builds a pool of oneShotSoundAmount audio sources. playSound then plays a clip on the next
 * pooled source, so it throws if called before any Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class GeneralSoundEffects : MonoBehaviour
{
	public int oneShotSoundAmount;

	public float playVolume;

	public float playFalloff;

	protected static GeneralSoundEffects instance;

	public static void playSound(AudioClip a)
	{
		instance.playSoundInternal(a);
	}

	public static void playSound(AudioClip a, float vol)
	{
		instance.playSoundInternal(a, vol);
	}

	private void playSoundInternal(AudioClip a, float vol)
	{
		AudioSource s = OneShotAudio.getNextSource();
		s.clip = a;
		// Final volume is playVolume times vol; 0.8 and 0.5 give 0.4.
		s.volume = playVolume * vol;
		s.Play();
	}

	private void playSoundInternal(AudioClip a)
	{
		playSoundInternal(a, 1f);
	}

	public void Awake()
	{
		instance = this;
		OneShotAudio.InitObjects(oneShotSoundAmount);
	}
}
