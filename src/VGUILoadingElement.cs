using System;
using UnityEngine;

[Serializable]
public class VGUILoadingElement : VGUIElement
{
	private static VGUILoadingElement instance;

	public void OnLevelWasLoaded()
	{
	}

	public override void Main()
	{
	}
}
