/*
 * A button that opens the iPhone keyboard and, once it reports done, takes the typed text, cut to
 * maxInputLength, into visibleText and optionally PlayerPrefs.
 */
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
		if (saveToPrefs && PlayerPrefs.HasKey(prefsName))
		{
			setText(PlayerPrefs.GetString(prefsName));
		}
	}

	public void startInputting()
	{
		keyboard = iPhoneKeyboard.Open(inputText, keyboardType);
		inputting = true;
	}

	public void setText(string to)
	{
		// Longer input is cut: with maxInputLength 8, "ABCDEFGHIJ" becomes "ABCDEFGH".
		inputText = to.Length > maxInputLength ? to.Substring(0, maxInputLength) : to;
		visibleText.setText(inputText);
		if (saveToPrefs)
		{
			PlayerPrefs.SetString(prefsName, inputText);
		}
	}

	public void keyboardReady(string t)
	{
		// Empty text is dropped unless allowEmptyInput is set, so the previous value stays.
		if (t.Length > 0 || allowEmptyInput)
		{
			setText(t);
		}
	}

	public void Update()
	{
		// The keyboard is polled each frame, and clearing inputting ensures its result is taken
		// once.
		if (inputting && keyboard.done)
		{
			inputting = false;
			keyboardReady(keyboard.text);
		}
	}

	public override void Main()
	{
	}
}
