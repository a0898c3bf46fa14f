/*
 * Plays a guided first race. After a welcome message, a finger image moves along a fixed path
 * covering every lap, and each step is fed to the draw state's mouse simulator so the line is
 * drawn as if by the player. When the finger reaches the last point, the race countdown starts.
 */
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
		welcomeMessage = "WELCOME! DRAW YOUR RACING LINE THROUGH THE CHECKPOINTS, LAP BY LAP.";
		notifyMessages = new[] { "WATCH THE FINGER DRAW THE LINE.", "NOW YOUR CAR DRIVES THE LINE YOU DREW.", "WIN GOLD MEDALS TO UNLOCK NEW TRACKS!" };
		// Skipped unless the first level is selected with one player and the tutorialFinished
		// preference is not 1.
		tutorialFinished = GameData.getSelectedLevel() != GameData.getLevels()[0] || GameData.getPlayerAmount() > 1 || PlayerPrefs.GetInt("tutorialFinished") == 1;
		if (!tutorialFinished)
		{
			startTutorial();
		}
	}

	private void Update()
	{
		if (!drawingStarted)
		{
			return;
		}
		Vector3 from = (Vector2)drawPath[drawPathPosition];
		Vector3 to = (Vector2)drawPath[drawPathPosition + 1];
		// Progress is divided by segment length, so the finger moves at a steady 44.08 × 5.5 ≈ 242
		// units per second whatever the segment size.
		drawPathPartPosition += DRAW_SPEED * MINIMUM_SPEED * Time.deltaTime / (to - from).magnitude;
		if (drawPathPartPosition >= 1f)
		{
			drawPathPartPosition = 0f;
			from = to;
			if (++drawPathPosition == drawPath.Count - 1)
			{
				startTutorialDrive();
				return;
			}
		}
		Vector3 last = fingerImage.transform.position;
		placeFinger(from + (to - from) * drawPathPartPosition);
		screen.STATE_DRAW.mouseSimulator.simulateMouseDrag3DRay(last, fingerImage.transform.position);
	}

	private void placeFinger(Vector2 to)
	{
		fingerImage.transform.position = to;
	}

	private void placeFingerToTrack(Vector3 to)
	{
	}

	private void startTutorial()
	{
		screen.gui.textNotify.show(welcomeMessage);
		Invoke("startTutorialDraw", screen.gui.textNotify.duration);
	}

	private void startTutorialDraw()
	{
		int[] p = PathStorage.TUTORIAL_PATH;
		drawPath = new Array();
		// Reads the table as x,y pairs repeated for each lap, plus one extra pair so the path ends
		// back at its first point; e.g. 4 pairs and 2 laps give 9 points.
		for (int i = 0; i < p.Length * GameData.getLapAmount() + 2; i += 2)
		{
			drawPath.Add(new Vector2(p[i % p.Length], p[i % p.Length + 1]));
		}
		placeFinger((Vector2)drawPath[0]);
		fingerImage.activate();
		screen.gui.textNotify.show(notifyMessages[0]);
		drawingStarted = true;
	}

	private void startTutorialDrive()
	{
		drawingStarted = false;
		fingerImage.deactivate();
		screen.gui.textNotify.show(notifyMessages[1]);
		screen.startRaceCountdown();
	}

	public void showUnlockingInfo()
	{
		if (!unlockingInfoShown)
		{
			unlockingInfoShown = true;
			screen.gui.unlockInfo.activate();
			screen.gui.textNotify.show(notifyMessages[2]);
		}
	}
}
