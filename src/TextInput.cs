/*
 * Keeps text-entry state in static fields, so one input is shared program-wide: the text, done and
 * visible flags, maximum length, instruction label and precalculated button rectangles.
 */
using System;
using UnityEngine;

[Serializable]
public class TextInput : MonoBehaviour
{
	public static int BUTTON_HEIGHT;

	public static int BUTTON_WIDTH;

	private static string text;

	private static bool done;

	private static int buttonHeight;

	public static bool visible;

	public static int maxLength;

	public static string instructionLabel;

	public static Rect[] precalculatedButton;

	public static void show(string txt, int max)
	{
	}

	public static void draw()
	{
	}

	public static void backspace()
	{
	}

	public void Main()
	{
	}
}
