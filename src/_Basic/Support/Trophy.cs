/*
 * Saves and loads one float trophy value per level name under a versioned PlayerPrefs key.
 */
using System;
using UnityEngine;

[Serializable]
public class Trophy
{
	public static string PREFS_FIXED_VERSION;

	public static string PREFS_FIXED_PREFIX;

	public string name;

	public float value;

	public double time;

	public Trophy(string name, float value)
	{
		this.name = name;
		this.value = value;
	}

	private Trophy()
	{
	}

	static Trophy()
	{
		PREFS_FIXED_VERSION = "_V01";
		PREFS_FIXED_PREFIX = "TROPHY";
	}

	public void saveToPrefs()
	{
		// The key for Race05 is TROPHY_V01Race05.
		PlayerPrefs.SetFloat(PREFS_FIXED_PREFIX + PREFS_FIXED_VERSION + name, value);
	}

	public static Trophy readFromPrefs(string name)
	{
		// A level with no saved trophy reads as 0.
		return new Trophy(name, PlayerPrefs.GetFloat(PREFS_FIXED_PREFIX + PREFS_FIXED_VERSION + name));
	}
}
