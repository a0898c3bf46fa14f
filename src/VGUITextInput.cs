using System;
using UnityEngine;

[Serializable]
public class VGUITextInput : VGUIButton
{
	private string inputText;

	public VGUIText visibleText;

	public SBExtensionTool extensionTool;

	public int maxInputLength;

	public bool applyMaxInputLengthOnlyToVisibleText;

	public bool saveToPrefs;

	public string prefsName;

	public bool allowEmptyInput;

	public iPhoneKeyboardType keyboardType;

	private iPhoneKeyboard keyboard;

	private bool inputting;

	public void Start()
	{
	}

	public void startInputting()
	{
	}

	public void setText(string to)
	{
	}

	public void keyboardReady(string t)
	{
	}

	public void Update()
	{
	}

	public override void Main()
	{
	}
}
