/*
 * A notification that appears with showAnimation and may hide itself after duration seconds;
 * hiding plays hideAnimation, deactivates the object once that ends, and sends the configured
 * message after invokeTime. show and hide cancel each other's pending hide and deactivate timers,
 * and inPlace becomes true only when the show animation has finished with the notification still
 * visible, which gates click-to-skip.
 */
using System;
using UnityEngine;

[Serializable]
public class VGUINotify : VGUIImageInvoker
{
	public float duration;

	public bool showOnAwake;

	public float showOnAwakeDelay;

	public bool mouseclickSkips;

	public bool skippingImmediatesInvoke;

	public AnimationClip showAnimation;

	public AnimationClip hideAnimation;

	public AudioClip showSoundFX;

	private bool visible;

	private bool inPlace;

	public override void Awake()
	{
		base.Awake();
		setActive(showOnAwake);
	}

	public void Start()
	{
		if (showOnAwake)
		{
			showAfter(showOnAwakeDelay);
		}
	}

	public void show()
	{
		cancelHide();
		setActive(true);
		visible = true;
		inPlace = false;
		animation.Play(showAnimation.name);
		if (showSoundFX != null)
		{
			GeneralSoundEffects.playSound(showSoundFX);
		}
		Invoke("isShownNow", showAnimation.length);
		if (duration > 0)
		{
			Invoke("hide", duration);
		}
	}

	public void cancelHide()
	{
		CancelInvoke("hide");
		CancelInvoke("deactivate");
	}

	private void isShownNow()
	{
		// If hide ran during the show animation, visible is false and inPlace stays false.
		inPlace = visible;
	}

	public void showAfter(float time)
	{
		setActive(false);
		Invoke("show", time);
	}

	public void hide()
	{
		cancelHide();
		visible = false;
		inPlace = false;
		animation.Play(hideAnimation.name);
		Invoke("deactivate", hideAnimation.length);
		Invoke("executeInvoke", invokeTime);
	}

	public void FixedUpdate()
	{
		// Clicks are ignored until the show animation has finished, since inPlace is false until
		// then.
		if (mouseclickSkips && inPlace && Input.GetMouseButtonDown(0))
		{
			hide();
			if (skippingImmediatesInvoke)
			{
				// Sends the message scheduled by hide now instead of after invokeTime.
				immediatePendingInvoke();
			}
		}
	}

	public override void Main()
	{
	}
}
