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
	}

	public void scrollOneStepRight()
	{
	}

	public void scrollOneStepLeft()
	{
	}

	public void setCurrentStep(int to)
	{
	}

	public void Update()
	{
	}

	public override void Main()
	{
	}
}
