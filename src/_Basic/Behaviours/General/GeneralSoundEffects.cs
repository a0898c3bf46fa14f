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
	}

	public static void playSound(AudioClip a, float vol)
	{
	}

	private void playSoundInternal(AudioClip a, float vol)
	{
	}

	private void playSoundInternal(AudioClip a)
	{
	}

	public void Awake()
	{
	}
}
