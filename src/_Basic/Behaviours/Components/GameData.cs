/*
 * Static store for the level table and the current game setup shared across scenes: selected
 * level, lap count, player count and opponent mode. Each mode setter first resets to a one-player
 * time trial, so at most one opponent flag is on at a time. Menu code calls the setters and the
 * race scene reads the getters. refreshLevelTrophys loads trophies and online percentages from
 * PlayerPrefs into each LevelData and then recomputes which level groups are locked.
 */
using System;
using UnityEngine;

[Serializable]
public class GameData
{
	public static string VERSION;

	public static int LEVEL_GROUP_SIZE;

	public static int LEVEL_GROUP_GOLDS_NEEDED_FOR_UNLOCK;

	private static LevelData[] levels;

	public static string MENU_SCENE_NAME;

	public static string PLAYER_NAME_PREFS_ID;

	public static string PLAYER_LEAGUE_PREFS_ID;

	public static string PLAYER_EMAIL_PREFS_ID;

	public static bool PRINT_PATH_ON_DRIVE_START;

	public static bool COMPUTER_PLAYERS;

	public static bool DEVELOPER_MODE;

	public static bool LEVEL_LOCKING;

	private static LevelData selectedLevel;

	private static int lapAmount;

	private static int playerAmount;

	private static bool interCarCollisions;

	private static bool computerOpponent;

	private static bool ghostPlay;

	private static bool networkPlay;

	static GameData()
	{
		VERSION = "Version 1.00";
		// Levels unlock in groups of 15. A group opens once 10 gold trophies (value 3) are earned
		// in the group before it.
		LEVEL_GROUP_SIZE = 15;
		LEVEL_GROUP_GOLDS_NEEDED_FOR_UNLOCK = 10;
		// Arguments are scene name, display name, fun flag, lap count and collision flag. Array
		// order is the level index used by setLevelWithIndex and the menu buttons. The 60 entries
		// form four groups.
		levels = new LevelData[] { new LevelData("Race01", "London", true, 2, true), new LevelData("Race02", "Tokyo", false, 5, true), new LevelData("Race03", "Moscow", false, 4, true), new LevelData("Race04", "Las Vegas", false, 3, true), new LevelData("Race05", "Paris", true, 4, true), new LevelData("Race06", "Sydney", false, 3, true), new LevelData("Race07", "Rio", false, 6, true), new LevelData("Race08", "Berlin", false, 3, true), new LevelData("Race09", "New York", true, 5, true), new LevelData("Race10", "Beijing", false, 2, true), new LevelData("Race11", "Cairo", false, 4, true), new LevelData("Race12", "Rome", false, 5, true), new LevelData("Race13", "Jakarta", false, 3, true), new LevelData("Race14", "Mexico City", false, 6, true), new LevelData("Race15", "Seoul", false, 3, true), new LevelData("Race16", "Montego Bay", true, 4, true), new LevelData("Race17", "Chicago", false, 5, true), new LevelData("Race18", "Geneve", false, 2, true), new LevelData("Race19", "Quebec City", false, 3, true), new LevelData("Race20", "Oslo", false, 4, true), new LevelData("Race21", "Cancun", true, 5, true), new LevelData("Race22", "Hong Kong", false, 3, true), new LevelData("Race23", "Mt. Fuji", false, 6, true), new LevelData("Race24", "New Dehli", false, 2, true), new LevelData("Race25", "Brasilia", true, 3, true), new LevelData("Race26", "Mumbai", false, 6, true), new LevelData("Race27", "Alps", false, 3, true), new LevelData("Race28", "Prague", false, 2, true), new LevelData("Race29", "Stockholm", false, 4, true), new LevelData("Race30", "Washington", true, 3, true), new LevelData("Race31", "Santiago", false, 6, true), new LevelData("Race32", "Munich", false, 2, true), new LevelData("Race33", "Installation Area", false, 3, true), new LevelData("Race34", "Singapore", false, 4, true), new LevelData("Race35", "Houston", true, 3, true), new LevelData("Race36", "Lago Maggiore", false, 6, true), new LevelData("Race37", "Amsterdam", false, 4, true), new LevelData("Race38", "Copenhagen", false, 4, true), new LevelData("Race39", "Havana", false, 5, true), new LevelData("Race40", "Shanghai", true, 6, true), new LevelData("Race41", "Dublin", false, 2, true), new LevelData("Race42", "Path of Exile", false, 3, true), new LevelData("Race43", "Seattle", false, 2, true), new LevelData("Race44", "Madrid", false, 3, true), new LevelData("Race45", "Jerusalem", false, 6, true), new LevelData("Race46", "Salt Lake City", true, 4, true), new LevelData("Race47", "Vilnius", false, 2, true), new LevelData("Race48", "Zuerich", false, 3, true), new LevelData("Race49", "Lima", false, 3, true), new LevelData("Race50", "Bangkok", false, 2, true), new LevelData("Race51", "Aspen", false, 4, true), new LevelData("Race52", "Warszawa", false, 6, true), new LevelData("Race53", "Las Vegas", false, 3, true), new LevelData("Race54", "Sahara", false, 2, true), new LevelData("Race55", "Hamburg", false, 6, true), new LevelData("Race56", "Black Rock", false, 3, true), new LevelData("Race57", "South Pole", false, 5, true), new LevelData("Race58", "Chernobyl", false, 2, true), new LevelData("Race59", "Miami", false, 4, true), new LevelData("Race60", "Afghanistan", false, 6, true) };
		MENU_SCENE_NAME = "Cover";
		PLAYER_NAME_PREFS_ID = "playerName";
		PLAYER_LEAGUE_PREFS_ID = "playerLeague";
		PLAYER_EMAIL_PREFS_ID = "playerEmail";
		PRINT_PATH_ON_DRIVE_START = false;
		COMPUTER_PLAYERS = true;
		DEVELOPER_MODE = false;
		LEVEL_LOCKING = true;
		// Defaults until a menu choice is made: the first level, three laps, one player, no
		// opponent.
		selectedLevel = levels[0];
		lapAmount = 3;
		playerAmount = 1;
		interCarCollisions = false;
		computerOpponent = false;
		ghostPlay = false;
		networkPlay = false;
	}

	public static void resetAllValues()
	{
	}

	public static void setLevel(LevelData to)
	{
		selectedLevel = to;
		// Choosing a level replaces any lap setting with the level's own count and collision flag.
		lapAmount = to.laps;
		interCarCollisions = to.collisions;
	}

	public static void setLevelWithIndex(int to)
	{
		// Throws for an index outside the 60-entry table.
		setLevel(levels[to]);
	}

	public static void setLevelWithSceneName(string name)
	{
	}

	public static void setLapAmount(int to)
	{
	}

	public static void setMultiPlayer(double amount)
	{
		setTimeTrial();
		// A fractional amount is truncated, so 2.7 becomes 2.
		playerAmount = (int)amount;
	}

	public static void setSinglePlayer()
	{
		setTimeTrial();
	}

	public static void setInterCarCollisions(bool to)
	{
	}

	public static void setTimeTrial()
	{
		// Base for every mode: one player and all opponent flags off.
		playerAmount = 1;
		computerOpponent = false;
		ghostPlay = false;
		networkPlay = false;
	}

	public static void setGhostPlay()
	{
		setTimeTrial();
		ghostPlay = true;
	}

	public static void setNetworkPlay()
	{
		setTimeTrial();
		networkPlay = true;
	}

	public static void setComputerOpponent()
	{
		setTimeTrial();
		// The computer opponent turns on only when COMPUTER_PLAYERS allows it; otherwise this is a
		// plain time trial.
		computerOpponent = COMPUTER_PLAYERS;
	}

	public static void refreshLevelTrophys()
	{
		foreach (LevelData l in levels)
		{
			// Stored trophy floats are truncated to ints, and a level never saved reads as 0.
			l.trophy = (int)Trophy.readFromPrefs(l.sceneName).value;
			l.netPercentage = PlayerPrefs.GetFloat("NETPERCENTAGE" + l.sceneName);
		}
		readLevelUnlocks();
	}

	public static void setTrophyForLevel(LevelData l, int to)
	{
		// Only an improvement is saved, so a worse race never lowers a trophy; locks are
		// recomputed only then.
		if (to > l.trophy)
		{
			l.trophy = to;
			new Trophy(l.sceneName, to).saveToPrefs();
			readLevelUnlocks();
		}
	}

	public static void setNetPercentageForLevel(LevelData l, float to)
	{
		l.netPercentage = to;
		PlayerPrefs.SetFloat("NETPERCENTAGE" + l.sceneName, to);
	}

	public static void clearAllTrophys()
	{
		foreach (LevelData l in levels)
		{
			// Writes 0 for every level rather than deleting keys, then reloads so LevelData and
			// locks match.
			new Trophy(l.sceneName, 0f).saveToPrefs();
		}
		refreshLevelTrophys();
	}

	public static void clearAllHiscores()
	{
		foreach (LevelData l in levels)
		{
			HiscoreList.clearPrefs(l.sceneName);
		}
	}

	public static void readLevelUnlocks()
	{
		// i is the first index of each group after the first: 15, 30, 45. For example, 9 golds in
		// levels 0 to 14 keeps levels 15 to 29 locked. Only the directly preceding group counts.
		for (int i = LEVEL_GROUP_SIZE; i < levels.Length; i += LEVEL_GROUP_SIZE)
		{
			int golds = 0;
			for (int j = i - LEVEL_GROUP_SIZE; j < i; j++)
			{
				golds += levels[j].trophy == 3 ? 1 : 0;
			}
			// With LEVEL_LOCKING off every group is unlocked.
			setLevelGroupLock(i, LEVEL_LOCKING && golds < LEVEL_GROUP_GOLDS_NEEDED_FOR_UNLOCK);
		}
	}

	private static void setLevelGroupLock(int levelIndexStart, bool @lock)
	{
		// Needs a full group of 15 entries from levelIndexStart, which the 60-entry table
		// provides.
		for (int i = levelIndexStart; i < levelIndexStart + LEVEL_GROUP_SIZE; i++)
		{
			levels[i].locked = @lock;
		}
	}

	public static LevelData[] getLevels()
	{
		// Returns the live array, so changes to its LevelData objects are seen by every caller.
		return levels;
	}

	public static LevelData getSelectedLevel()
	{
		return selectedLevel;
	}

	public static int getLapAmount()
	{
		return lapAmount;
	}

	public static int getPlayerAmount()
	{
		return playerAmount;
	}

	public static bool isInterCarCollisions()
	{
		return interCarCollisions;
	}

	public static bool isComputerOpponent()
	{
		return computerOpponent;
	}

	public static bool isGhostPlay()
	{
		return ghostPlay;
	}

	public static bool isNetworkPlay()
	{
		return networkPlay;
	}
}
