using System;
using UnityEngine;

[Serializable]
public class MouseTools : MonoBehaviour
{
	public static void hideCursor()
	{
	}

	public static void showCursor()
	{
	}

	public void Main()
	{
	}
}
