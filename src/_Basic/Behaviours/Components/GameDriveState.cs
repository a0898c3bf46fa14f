/*
 * Runs the race phase. On entry it readies each player's car and path, optionally disables
 * car-to-car collisions, turns off checkpoints and shows the pre-start GUI; startRace then starts
 * the clock and every car. Each physics step drives all players and updates the timer. Once every
 * human has finished it waits RACE_END_WAIT_TIME seconds, then moves to the next state set by the
 * runner.
 */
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
		playerResources = screen.getPlayerResources();
		foreach (PlayerResources pr in playerResources)
		{
			pr.prepareDrive();
			if (!GameData.isInterCarCollisions())
			{
				// Runs for every player, so each pair of cars ignores the other from both sides.
				pr.ignoreCollisionsWith(playerResources);
			}
		}
		// Checkpoint objects are deactivated for the whole drive phase.
		screen.checkPoints.deactivateAll();
		screen.setCurrentLap(1);
		screen.gui.setDriveStartMode();
	}

	public void startRaceCountdown()
	{
		screen.gui.startLightNotify.show();
	}

	public void startRace()
	{
		GeneralSoundEffects.playSound(countdownGoSound);
		foreach (PlayerResources pr in playerResources)
		{
			pr.startDrive();
		}
		startTime = Time.time;
		racing = true;
		raceStarted = true;
		screen.gui.setDriveMode();
		playDriveStartSound();
		playDriveAmbientSound();
	}

	private void playDriveStartSound()
	{
		GeneralSoundEffects.playSound(driveStartSound);
	}

	private void playDriveAmbientSound()
	{
		screen.audio.clip = driveAmbientSound;
		screen.audio.loop = true;
		screen.audio.Play();
	}

	public void playerFinished(PlayerResources pr)
	{
		GeneralSoundEffects.playSound(driveGoalSound);
		// The race ends when every player with an index below the human count has finished; the
		// opponent is not waited for. The racing flag keeps the end sound from repeating.
		if (racing && System.Array.TrueForAll(playerResources, p => !p.isDriving() || p.getIndex() >= GameData.getPlayerAmount()))
		{
			racing = false;
			endTime = Time.time;
			GeneralSoundEffects.playSound(driveEndSound);
		}
	}

	public override void fixedUpdate()
	{
		foreach (PlayerResources pr in playerResources)
		{
			pr.fixedUpdate();
		}
		if (racing)
		{
			// Elapsed time since startRace, shown only while racing.
			screen.gui.timeText.setText(TimeTools.formatTime(Time.time - startTime));
		}
		else if (raceStarted && Time.time > endTime + RACE_END_WAIT_TIME)
		{
			// Cleared so the switch happens once; the flag also blocks this branch before
			// startRace, when endTime is still 0.
			raceStarted = false;
			setNextState();
		}
	}
}
