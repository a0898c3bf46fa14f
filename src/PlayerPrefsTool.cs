/*
 * Stores a bool in PlayerPrefs as integer 1 for true and 0 for false.
 */
using System;

[Serializable]
public class PlayerPrefsTool
{
	public static void SetBool(string name, bool value)
	{
		UnityEngine.PlayerPrefs.SetInt(name, value ? 1 : 0);
	}

	public static void SetStringArray()
	{
	}

	public static void SetFloatArray()
	{
	}

	public void Main()
	{
	}
}
