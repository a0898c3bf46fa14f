using System;
using UnityEngine;

[Serializable]
public class VGUITextNotify : VGUINotify
{
	public VGUIText textElement;

	public void setText(string to)
	{
	}

	public void show(string withText)
	{
	}

	public void showAfter(float time, string text)
	{
	}

	public override void Main()
	{
	}
}
