/*
 * Holds state for an on-screen keyboard drawn from a texture: per-row RowData, text and keyboard
 * bounds, the text being edited with its maximum length, and flags for visibility, completion and
 * opening. Static fields set the button size and the characters used for delete and ready.
 */
using System;
using UnityEngine;

[Serializable]
public class VirtualKeyboard
{
	public static int BUTTON_HEIGHT;

	public static int BUTTON_WIDTH;

	public static string DELETE_CHARACTER;

	public static string READY_CHARACTER;

	public static bool IGNORE_FIRST_EVENT;

	public Texture keyboardImage;

	private string text;

	private bool done;

	private int rowHeight;

	private bool visible;

	private int maxLength;

	private Rect keyboardBounds;

	private Rect textBounds;

	private string textStyle;

	private bool openingFlag;

	private RowData[] rowData;

	public void setImage(Texture image)
	{
	}

	public void setRows(int top, int bottom, int rows)
	{
	}

	public void setButtons(int rowIndex, int rowStart, int rowEnd, string characters)
	{
	}

	public void setTextArea(Rect area, string style)
	{
	}

	public void show(string txt, int max)
	{
	}

	public void hide()
	{
	}

	public void draw()
	{
	}

	private void backspace()
	{
	}

	public void Main()
	{
	}
}
