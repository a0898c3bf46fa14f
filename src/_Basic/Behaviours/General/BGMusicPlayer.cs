using System;
using UnityEngine;

[Serializable]
public class BGMusicPlayer : MonoBehaviour
{
	private static float musicVolume;

	public AudioClip resultMusic;

	public void Awake()
	{
	}

	public void levelFinished()
	{
	}

	public static void setMusicVolume(float to)
	{
	}
}
