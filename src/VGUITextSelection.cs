/*
 * A button whose text cycles through selections with wraparound, optionally saving the chosen
 * index to PlayerPrefs and restoring it at Start, with defaultIndex as fallback.
 */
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
		setSelectedIndex(saveToPrefs ? PlayerPrefs.GetInt(prefsName, defaultIndex) : defaultIndex);
	}

	public void setSelectedIndex(int to)
	{
		selectedIndex = to;
		showText.setText(selections[to]);
		save();
	}

	public void nextSelection()
	{
		setSelectedIndex((selectedIndex + 1) % selections.Length);
	}

	public void previousSelection()
	{
		// Adding Length avoids a negative result: from index 0 with 3 choices it goes to 2.
		setSelectedIndex((selectedIndex + selections.Length - 1) % selections.Length);
	}

	private void save()
	{
		if (saveToPrefs)
		{
			PlayerPrefs.SetInt(prefsName, selectedIndex);
		}
	}

	public override void Main()
	{
	}
}
