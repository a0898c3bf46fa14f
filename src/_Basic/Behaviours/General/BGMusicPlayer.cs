/*
 * Keeps one background music object across scene loads and applies the saved music volume to it.
 */
using System;
using UnityEngine;

[Serializable]
public class BGMusicPlayer : MonoBehaviour
{
	private static float musicVolume;

	public AudioClip resultMusic;

	public void Awake()
	{
		// When FindObjectOfType returns another instance, this one destroys itself.
		if (FindObjectOfType(typeof(BGMusicPlayer)) != this)
		{
			Destroy(gameObject);
			return;
		}
		DontDestroyOnLoad(gameObject);
		setMusicVolume(PlayerPrefs.GetFloat("musicVolume", 1f));
	}

	public void levelFinished()
	{
	}

	public static void setMusicVolume(float to)
	{
		musicVolume = to;
		// Saves the volume and applies it to the audio source of the instance that
		// FindObjectOfType returns.
		PlayerPrefs.SetFloat("musicVolume", to);
		((BGMusicPlayer)FindObjectOfType(typeof(BGMusicPlayer))).audio.volume = to;
	}
}
