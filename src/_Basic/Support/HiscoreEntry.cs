/*
 * One hiscore row: name, time, avatar index, creation ticks and replay string, saved to and read
 * from a single PlayerPrefs string.
 */
using System;
using UnityEngine;

[Serializable]
public class HiscoreEntry
{
	public string name;

	public float value;

	public int avatarIndex;

	public double creationTime;

	public string replay;

	private string levelName;

	private int index;

	public HiscoreEntry(string name, float value, int avatarIndex, string replay)
	{
		this.name = name;
		this.value = value;
		this.avatarIndex = avatarIndex;
		this.replay = replay;
		// Creation time is the local clock in ticks, stored as a double.
		creationTime = DateTime.Now.Ticks;
	}

	private HiscoreEntry()
	{
	}

	public void saveToPrefs(string levelName, int index)
	{
		// The key joins prefix, version, level and position, so Race01 at index 0 gives
		// HIGHSCORE_V03Race010. Fields are tab-separated, so no field may contain a tab.
		PlayerPrefs.SetString(HiscoreList.PREFS_FIXED_PREFIX + HiscoreList.PREFS_FIXED_VERSION + levelName + index, name + "\t" + value + "\t" + avatarIndex + "\t" + creationTime + "\t" + replay);
	}

	public static HiscoreEntry readFromPrefs(string levelName, int index)
	{
		// A missing key gives null, and so no entry, which ends HiscoreList's read loop.
		string[] v = PlayerPrefs.GetString(HiscoreList.PREFS_FIXED_PREFIX + HiscoreList.PREFS_FIXED_VERSION + levelName + index, null)?.Split('\t');
		return v == null ? null : new HiscoreEntry { name = v[0], value = float.Parse(v[1]), avatarIndex = int.Parse(v[2]), creationTime = double.Parse(v[3]), replay = v[4] };
	}
}
