/*
 * Plain data for one row of VirtualKeyboard: its start, width and characters.
 */
using System;

[Serializable]
public class RowData
{
	public int rowStart;

	public int rowWidth;

	public string characters;
}
