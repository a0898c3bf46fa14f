using System;
using UnityEngine;

[Serializable]
public class GameDriveState : GameState
{
	public static float RACE_END_WAIT_TIME;

	private PlayerResources[] playerResources;

	private float startTime;

	private float endTime;

	private bool racing;

	private bool raceStarted;

	public AudioClip countdownGoSound;

	public AudioClip driveStartSound;

	public AudioClip driveAmbientSound;

	public AudioClip driveGoalSound;

	public AudioClip driveEndSound;

	static GameDriveState()
	{
		RACE_END_WAIT_TIME = 4f;
	}

	public override void awake()
	{
	}

	public void startRaceCountdown()
	{
	}

	public void startRace()
	{
	}

	private void playDriveStartSound()
	{
	}

	private void playDriveAmbientSound()
	{
	}

	public void playerFinished(PlayerResources pr)
	{
	}

	public override void fixedUpdate()
	{
	}
}
