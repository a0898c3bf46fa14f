/*
 * Slides its content horizontally one step at a time, locking the left button on step 0 and the
 * right button on step maxSteps − 1, and can store the step in PlayerPrefs and restore it at
 * Start.
 */
using System;
using UnityEngine;

[Serializable]
public class VGUIScrollingContainer : VGUIElement
{
	public float oneStepLength;

	public int maxSteps;

	public int firstActiveStep;

	public float stepSlideSpeed;

	public float scrollerNearEnoughtBias;

	public VGUIButton scrollLeftButton;

	public VGUIButton scrollRightButton;

	public bool saveCurrentStepToPrefs;

	public string saveCurrentStepPrefsName;

	private int currentStep;

	private float targetPos;

	public void Start()
	{
		setCurrentStep(saveCurrentStepToPrefs ? PlayerPrefs.GetInt(saveCurrentStepPrefsName, firstActiveStep) : firstActiveStep);
	}

	public void scrollOneStepRight()
	{
		setCurrentStep(currentStep + 1);
	}

	public void scrollOneStepLeft()
	{
		setCurrentStep(currentStep - 1);
	}

	public void setCurrentStep(int to)
	{
		currentStep = to;
		// Content moves left as the step rises: step 2 with oneStepLength 3 targets x = −6.
		targetPos = -to * oneStepLength;
		// The step is not clamped here; locking these buttons at either end keeps the step within
		// 0 to maxSteps − 1.
		scrollLeftButton.setLocked(to == 0);
		scrollRightButton.setLocked(to == maxSteps - 1);
		if (saveCurrentStepToPrefs)
		{
			PlayerPrefs.SetInt(saveCurrentStepPrefsName, to);
		}
	}

	public void Update()
	{
		Vector3 p = t.localPosition;
		// Covers stepSlideSpeed × deltaTime of the remaining gap each frame, so motion eases out,
		// then snaps once within scrollerNearEnoughtBias.
		p.x += (targetPos - p.x) * stepSlideSpeed * Time.deltaTime;
		if (Math.Abs(targetPos - p.x) < scrollerNearEnoughtBias)
		{
			p.x = targetPos;
		}
		t.localPosition = p;
	}

	public override void Main()
	{
	}
}
