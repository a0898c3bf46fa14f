/*
 * Loads a level's hiscores from consecutive PlayerPrefs keys, keeps them sorted by ascending time,
 * and writes them back by position.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class HiscoreList
{
	public static string PREFS_FIXED_VERSION;

	public static string PREFS_FIXED_PREFIX;

	private Array entries;

	private string levelName;

	public HiscoreList(string levelName)
	{
		this.levelName = levelName;
		entries = new Array();
		// Reads index 0, 1, 2 and so on, stopping at the first missing key, so entries after a gap
		// are not loaded.
		for (HiscoreEntry e; (e = HiscoreEntry.readFromPrefs(levelName, entries.Count)) != null;)
		{
			entries.Add(e);
		}
	}

	static HiscoreList()
	{
		PREFS_FIXED_VERSION = "_V03";
		PREFS_FIXED_PREFIX = "HIGHSCORE";
	}

	public void saveToPrefs()
	{
		for (int i = 0; i < entries.Count; i++)
		{
			getEntry(i).saveToPrefs(levelName, i);
		}
	}

	public static void clearPrefs(string levelName)
	{
		// Deletes keys from index 0 up to the first gap.
		for (int i = 0; PlayerPrefs.HasKey(PREFS_FIXED_PREFIX + PREFS_FIXED_VERSION + levelName + i); i++)
		{
			PlayerPrefs.DeleteKey(PREFS_FIXED_PREFIX + PREFS_FIXED_VERSION + levelName + i);
		}
	}

	public int addEntry(HiscoreEntry e)
	{
		int i = 0;
		// Inserts after every entry with an equal or lower time, so earlier entries stay ahead on
		// ties; times 50, 60 and a new 60 insert at index 2. The list has no size cap.
		while (i < entries.Count && getEntry(i).value <= e.value)
		{
			i++;
		}
		entries.Insert(i, e);
		return i;
	}

	public HiscoreEntry getEntry(int i)
	{
		return (HiscoreEntry)entries[i];
	}

	public int getLength()
	{
		return entries.Count;
	}
}
