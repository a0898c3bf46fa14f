using System;
using UnityEngine;

[Serializable]
public class VGUITextSelection : VGUIButton
{
	private int selectedIndex;

	public string[] selections;

	public VGUIText showText;

	public bool saveToPrefs;

	public string prefsName;

	public int defaultIndex;

	public void Start()
	{
	}

	public void setSelectedIndex(int to)
	{
	}

	public void nextSelection()
	{
	}

	public void previousSelection()
	{
	}

	private void save()
	{
	}

	public override void Main()
	{
	}
}
