/*
 * Declares a serializable class with two static string arrays and an inert Main.
 */
using System;
using UnityEngine;

[Serializable]
public class GraphicsCardDetector
{
	private static string[] slowNvidiaCards;

	private static string[] slowIntelCards;

	public void Main()
	{
	}
}
