/*
 * Static pool of audio sources kept across scene loads and handed out in round-robin order.
 */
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
		// Destroys any previous pool first, while amount still holds the old count.
		CloseObjects();
		OneShotAudio.amount = amount;
		sources = new AudioSource[amount];
		for (int i = 0; i < amount; i++)
		{
			sources[i] = new GameObject("OneShotAudio").AddComponent<AudioSource>();
			DontDestroyOnLoad(sources[i]);
		}
	}

	public static void CloseObjects()
	{
		for (int i = 0; i < amount; i++)
		{
			Destroy(sources[i].gameObject);
		}
	}

	public static AudioSource getNextSource()
	{
		// Round robin starting at index 1: with 4 sources, calls return 1, 2, 3, 0. A busy source
		// is reused and its sound restarts with the new clip.
		current = (current + 1) % amount;
		return sources[current];
	}
}
