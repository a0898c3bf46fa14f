/*
 * Record for one level: the scene to load, display name, flags and lap count are set at
 * construction; trophy, lock and online percentage are filled in later from saved data.
 */
using System;

[Serializable]
public class LevelData
{
	public string sceneName;

	public string name;

	public bool funLevel;

	public int laps;

	public bool collisions;

	public int trophy;

	public bool locked;

	public float netPercentage;

	public LevelData(string scene, string name, bool funLevel, int laps, bool cols)
	{
		sceneName = scene;
		this.name = name;
		this.funLevel = funLevel;
		this.laps = laps;
		collisions = cols;
	}
}
