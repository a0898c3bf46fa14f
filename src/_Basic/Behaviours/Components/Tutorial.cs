using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Tutorial : VGUIElement
{
	private static float DRAW_SPEED;

	private static float MINIMUM_SPEED;

	private string welcomeMessage;

	private string[] notifyMessages;

	private Array drawPath;

	private int drawPathPosition;

	private float drawPathPartPosition;

	public GameScreenRunner screen;

	public VGUIImage fingerImage;

	public bool drawingStarted;

	public bool tutorialFinished;

	public bool unlockingInfoShown;

	static Tutorial()
	{
		DRAW_SPEED = 44.08f;
		MINIMUM_SPEED = 5.5f;
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void placeFinger(Vector2 to)
	{
	}

	private void placeFingerToTrack(Vector3 to)
	{
	}

	private void startTutorial()
	{
	}

	private void startTutorialDraw()
	{
	}

	private void startTutorialDrive()
	{
	}

	public void showUnlockingInfo()
	{
	}
}
