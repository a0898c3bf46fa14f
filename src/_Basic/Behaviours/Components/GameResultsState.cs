using System;
using UnityEngine;

[Serializable]
public class GameResultsState : GameState
{
	private HiscoreList hiscores;

	public AudioClip resultsBlast;

	public AudioClip resultsMusic;

	public NetworkHiscores netScores;

	private bool hideReplayButton;

	public override void awake()
	{
	}

	private void createSingleplayerResults()
	{
	}

	private void createMultiplayerResults()
	{
	}

	public override void update()
	{
	}

	public void submitBestScoreToServer()
	{
	}
}
