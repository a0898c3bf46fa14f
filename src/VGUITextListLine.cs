/*
 * One list row that forwards text and visibility to its VGUIText; hiding affects only that text
 * object.
 */
using System;

[Serializable]
public class VGUITextListLine : VGUIElement
{
	private int index;

	public VGUIText textObject;

	public VGUITextListLine(int index)
	{
	}

	public void setText(string to)
	{
		textObject.setText(to);
	}

	public void setTextVisible(bool to)
	{
		textObject.setActive(to);
	}

	public override void Main()
	{
	}
}
