/*
 * Plays the movie texture on this object's material, optionally looping and with its audio track
 * through the attached AudioSource; if the material holds no movie texture, lowQualityMaterial
 * replaces it and nothing plays.
 */
using System;
using UnityEngine;

[Serializable]
public class MovietextureScript : MonoBehaviour
{
	public bool playOnAwake;

	public bool loop;

	public bool playSound;

	public Material lowQualityMaterial;

	public void Awake()
	{
		if (playOnAwake)
		{
			play();
		}
	}

	public void play()
	{
		MovieTexture movie = renderer.material.mainTexture as MovieTexture;
		if (movie == null)
		{
			renderer.material = lowQualityMaterial;
			return;
		}
		movie.loop = loop;
		movie.Play();
		if (playSound)
		{
			audio.clip = movie.audioClip;
			audio.Play();
		}
	}

	public void Main()
	{
	}
}
