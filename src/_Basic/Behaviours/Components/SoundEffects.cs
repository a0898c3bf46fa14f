using System;
using UnityEngine;

[Serializable]
public class SoundEffects : GeneralSoundEffects
{
	public AudioClip drawStartSound;

	public AudioClip drawContinueLoop;

	public AudioClip drawLapSound;

	public AudioClip drawEndSound;

	public AudioClip drawNextPlayerSound;

	public AudioClip driveStartSound;

	public AudioClip driveGoalSound;

	public AudioClip driveEndSound;

	public void playDrawStartSound()
	{
	}

	public void playDrawLapSound()
	{
	}

	public void playDrawEndSound()
	{
	}

	public void playDrawNextPlayerSound()
	{
	}

	public void playDriveStartSound()
	{
	}

	public void playDriveEndSound()
	{
	}

	public void playDriveGoalSound()
	{
	}
}
