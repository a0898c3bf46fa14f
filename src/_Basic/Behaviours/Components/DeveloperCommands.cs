/*
 * Offers a command that erases every saved PlayerPrefs key, scores and settings included.
 */
using System;
using UnityEngine;

[Serializable]
public class DeveloperCommands : MonoBehaviour
{
	public void resetPrefs()
	{
		PlayerPrefs.DeleteAll();
	}
}
