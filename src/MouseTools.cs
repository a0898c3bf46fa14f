/*
 * Static helpers that hide or show the system mouse cursor through Screen.showCursor.
 */
using System;
using UnityEngine;

[Serializable]
public class MouseTools : MonoBehaviour
{
	public static void hideCursor()
	{
		Screen.showCursor = false;
	}

	public static void showCursor()
	{
		Screen.showCursor = true;
	}

	public void Main()
	{
	}
}
