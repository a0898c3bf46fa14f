using System;
using UnityEngine;

[Serializable]
public class VGUIButton : VGUIImageInvoker
{
	public bool runAnimation;

	public AudioClip pressSound;

	public VGUIElement lockedElement;

	private bool locked;

	public void setLocked(bool to)
	{
	}

	public void setLocked()
	{
	}

	public void setUnlocked()
	{
	}

	public void OnEnable()
	{
	}

	public void OnMouseDown()
	{
	}

	public override void Main()
	{
	}
}
