/*
 * Collects the line components of its direct children in order and fills them with strings, hiding
 * every line first so unused lines stay hidden.
 */
using System;
using UnityScript.Lang;

[Serializable]
public class VGUITextList : VGUIImage
{
	private VGUITextListLine[] lines;

	public override void Awake()
	{
		base.Awake();
		lines = new VGUITextListLine[t.childCount];
		for (int i = 0; i < lines.Length; i++)
		{
			lines[i] = t.GetChild(i).GetComponent<VGUITextListLine>();
		}
	}

	public void setAllTexts(Array to)
	{
		// Converts each element of the UnityScript Array with ToString before filling the lines.
		setAllTexts(to.ConvertAll(o => o.ToString()).ToArray());
	}

	public void setAllTexts(string[] to)
	{
		deactivateAllLines();
		for (int i = 0; i < to.Length && i < lines.Length; i++)
		{
			lines[i].setTextVisible(true);
			lines[i].setText(to[i]);
		}
	}

	public void deactivateAllLines()
	{
		foreach (VGUITextListLine line in lines)
		{
			line.setTextVisible(false);
		}
	}

	public override void Main()
	{
	}
}
