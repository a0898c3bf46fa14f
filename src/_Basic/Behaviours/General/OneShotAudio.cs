using System;
using UnityEngine;

[Serializable]
public class OneShotAudio : MonoBehaviour
{
	private static int amount;

	private static int current;

	private static GameObject[] gos;

	private static AudioSource[] sources;

	public static void InitObjects(int amount)
	{
	}

	public static void CloseObjects()
	{
	}
}
