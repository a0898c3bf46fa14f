using System;
using UnityEngine;

[Serializable]
public class MasterVolume : MonoBehaviour
{
	private static float masterVolume;

	private static bool gotVolume;

	public void Start()
	{
	}

	public static void setVolume(float to)
	{
	}

	public static void updateListeners()
	{
	}
}
