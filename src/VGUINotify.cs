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
	}

	public void Start()
	{
	}

	public void show()
	{
	}

	public void cancelHide()
	{
	}

	private void isShownNow()
	{
	}

	public void showAfter(float time)
	{
	}

	public void hide()
	{
	}

	public void FixedUpdate()
	{
	}

	public override void Main()
	{
	}
}
