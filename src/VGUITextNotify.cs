/*
 * A notification whose text is set before showing; showAfter sets the text at once, although
 * display is delayed.
 */
using System;
using UnityEngine;

[Serializable]
public class VGUITextNotify : VGUINotify
{
	public VGUIText textElement;

	public void setText(string to)
	{
		textElement.setText(to);
	}

	public void show(string withText)
	{
		setText(withText);
		show();
	}

	public void showAfter(float time, string text)
	{
		setText(text);
		showAfter(time);
	}

	public override void Main()
	{
	}
}
