/*
 * Extends the shared sound player with named clips for draw and drive events, each played at full
 * volume.
 */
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

	/// <summary>
	/// Each method goes through the static instance, which is whichever GeneralSoundEffects woke
	/// last, not necessarily this component.
	/// </summary>
	public void playDrawStartSound()
	{
		playSound(drawStartSound);
	}

	public void playDrawLapSound()
	{
		playSound(drawLapSound);
	}

	public void playDrawEndSound()
	{
		playSound(drawEndSound);
	}

	public void playDrawNextPlayerSound()
	{
		playSound(drawNextPlayerSound);
	}

	public void playDriveStartSound()
	{
		playSound(driveStartSound);
	}

	public void playDriveEndSound()
	{
		playSound(driveEndSound);
	}

	public void playDriveGoalSound()
	{
		playSound(driveGoalSound);
	}
}
