using System;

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
	}
}
