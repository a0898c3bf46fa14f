using System;
using UnityScript.Lang;

[Serializable]
public class VGUITextList : VGUIImage
{
	private VGUITextListLine[] lines;

	public override void Awake()
	{
	}

	public void setAllTexts(Array to)
	{
	}

	public void setAllTexts(string[] to)
	{
	}

	public void deactivateAllLines()
	{
	}

	public override void Main()
	{
	}
}
