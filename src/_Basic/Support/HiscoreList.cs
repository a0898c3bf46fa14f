using System;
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
	}

	static HiscoreList()
	{
		PREFS_FIXED_VERSION = "_V03";
		PREFS_FIXED_PREFIX = "HIGHSCORE";
	}

	public void saveToPrefs()
	{
	}

	public static void clearPrefs(string levelName)
	{
	}
}
