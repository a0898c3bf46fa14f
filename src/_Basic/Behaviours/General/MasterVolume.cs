/*
 * Applies the saved master volume to the audio listener once per run; setVolume saves and applies
 * new values.
 */
using System;
using UnityEngine;

[Serializable]
public class MasterVolume : MonoBehaviour
{
	private static float masterVolume;

	private static bool gotVolume;

	public void Start()
	{
		// Static flag, so only the first MasterVolume to start loads the saved value.
		if (!gotVolume)
		{
			gotVolume = true;
			setVolume(PlayerPrefs.GetFloat("masterVolume", 1f));
		}
	}

	public static void setVolume(float to)
	{
		masterVolume = to;
		PlayerPrefs.SetFloat("masterVolume", to);
		updateListeners();
	}

	public static void updateListeners()
	{
		AudioListener.volume = masterVolume;
	}
}
