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
	}

	public void setTextVisible(bool to)
	{
	}

	public override void Main()
	{
	}
}
