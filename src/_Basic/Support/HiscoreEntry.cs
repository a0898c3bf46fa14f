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
	}

	private HiscoreEntry()
	{
	}

	public void saveToPrefs(string levelName, int index)
	{
	}
}
