/*
 * Shows the end-of-race screen. On entry it switches the GUI to results, plays the result sound
 * and music, and builds either the single-player or the multiplayer result list. The single-player
 * path awards a medal, adds the time to the local hiscores and, in network play, submits it.
 * update then polls NetworkHiscores every frame and shows its scores or an error. Entering this
 * state also marks the tutorial finished if it was not already.
 */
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
		screen.gui.setAftergameMode();
		GeneralSoundEffects.playSound(resultsBlast);
		screen.audio.clip = resultsMusic;
		screen.audio.Play();
		if (GameData.getPlayerAmount() == 1)
		{
			createSingleplayerResults();
			if (GameData.isNetworkPlay())
			{
				submitBestScoreToServer();
			}
		}
		else
		{
			createMultiplayerResults();
		}
		if (!screen.tutorial.tutorialFinished)
		{
			screen.endTutorial();
		}
	}

	private void createSingleplayerResults()
	{
		PlayerResources[] pr = screen.getPlayerResources();
		LevelData level = GameData.getSelectedLevel();
		LevelData[] levels = GameData.getLevels();
		// First index of the next level group, capped at the last level. Level 17 gives (1 + 1) *
		// 15 = 30; a level in the last group gives 59.
		int nextGroup = Math.Min((System.Array.IndexOf(levels, level) / GameData.LEVEL_GROUP_SIZE + 1) * GameData.LEVEL_GROUP_SIZE, levels.Length - 1);
		// The lock is read before the trophy is saved, so a newly opened group can be detected
		// below.
		bool locked = levels[nextGroup].locked;
		float time = pr[0].getTime();
		screen.gui.show(screen.gui.singleplayerResultsLayer);
		screen.gui.singleplayerResultList.setAllTexts(new[] { TimeTools.formatTime(time) });
		if (pr.Length > 1)
		{
			// Medal is 3 minus the number of faster players, capped at 2. With one opponent,
			// winning gives 3 and losing gives 2.
			int medal = 3 - Math.Min(System.Array.FindAll(pr, p => p.getTime() < time).Length, 2);
			screen.gui.medalImages.setImage(medal);
			GameData.setTrophyForLevel(level, medal);
		}
		else
		{
			// With no opponent, no medal is shown or stored.
			screen.gui.medalImages.deactivate();
		}
		hiscores = new HiscoreList(level.sceneName);
		// The name defaults to PLAYER when none is saved. The encoded path is kept as the replay
		// that ghost play reads back.
		hiscores.addEntry(new HiscoreEntry(PlayerPrefs.GetString(GameData.PLAYER_NAME_PREFS_ID, "PLAYER"), time, 0, pr[0].getPath().getPathAsString()));
		hiscores.saveToPrefs();
		string[] lines = new string[hiscores.getLength()];
		for (int i = 0; i < lines.Length; i++)
		{
			lines[i] = i + 1 + ". " + hiscores.getEntry(i).name + " " + TimeTools.formatTime(hiscores.getEntry(i).value);
		}
		screen.gui.hiscoreTextList.setAllTexts(lines);
		// setTrophyForLevel recomputes locks, so a group that just opened shows the unlock notice.
		if (locked && !levels[nextGroup].locked)
		{
			screen.tutorial.showUnlockingInfo();
		}
	}

	private void createMultiplayerResults()
	{
		// Sorting a copy leaves the runner's array in player-index order.
		PlayerResources[] pr = (PlayerResources[])screen.getPlayerResources().Clone();
		// Fastest first; a player still driving sorts last with float.MaxValue.
		System.Array.Sort(pr, (a, b) => a.getTime().CompareTo(b.getTime()));
		screen.gui.show(screen.gui.multiplayerResultsLayer);
		screen.gui.multiplayerResultList.setAllTexts(System.Array.ConvertAll(pr, p => "PLAYER " + (p.getIndex() + 1) + " " + TimeTools.formatTime(p.getTime())));
	}

	public override void update()
	{
		// Polled every frame while results show; a ready reply also stores the win percentage on
		// the selected level.
		if (netScores.isReplyReady())
		{
			netScores.reset();
			screen.gui.setServerHiscoresMode();
			screen.gui.fillServerScores(netScores);
			GameData.setNetPercentageForLevel(GameData.getSelectedLevel(), netScores.getWinPercentage());
		}
		else if (netScores.isNetError())
		{
			netScores.reset();
			screen.gui.setServerErrorMode();
		}
	}

	public void submitBestScoreToServer()
	{
		// Submits the first player's time and encoded path.
		PlayerResources pr = screen.getPlayerResources()[0];
		screen.gui.showServerConnectInfo();
		netScores.requestSubmit(pr.getTime(), pr.getPath().getPathAsString());
	}
}
