/*
 * A clickable image that, unless locked or another button's message is still pending, plays an
 * optional sound and animation, then sends its configured message after invokeTime.
 */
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
		locked = to;
		if (lockedElement != null)
		{
			lockedElement.setActive(to);
		}
	}

	public void setLocked()
	{
		setLocked(true);
	}

	public void setUnlocked()
	{
		setLocked(false);
	}

	public void OnEnable()
	{
		// Re-applies the stored lock so lockedElement matches it again after the object is
		// re-enabled.
		setLocked(locked);
	}

	public void OnMouseDown()
	{
		if (!locked && !blockingButtonPressed)
		{
			// Set here and cleared only when executeInvoke runs or cancelPendingInvoke is called,
			// so all other buttons ignore presses meanwhile.
			blockingButtonPressed = true;
			if (pressSound != null)
			{
				GeneralSoundEffects.playSound(pressSound);
			}
			if (runAnimation)
			{
				animation.Play();
			}
			Invoke("executeInvoke", invokeTime);
		}
	}

	public override void Main()
	{
	}
}
