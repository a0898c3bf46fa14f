/*
 * Keeps one loading element alive across scene loads, destroying any later duplicate, and hides it
 * whenever a new level finishes loading.
 */
using System;
using UnityEngine;

[Serializable]
public class VGUILoadingElement : VGUIElement
{
	private static VGUILoadingElement instance;

	public override void Awake()
	{
		base.Awake();
		if (instance == null)
		{
			instance = this;
			DontDestroyOnLoad(gameObject);
		}
		else
		{
			Destroy(gameObject);
		}
	}

	public void OnLevelWasLoaded()
	{
		deactivate();
	}

	public override void Main()
	{
	}
}
