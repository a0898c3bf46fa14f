using System;
using UnityEngine;

[Serializable]
public class GameScreenRunner : StateMachine
{
	public Car carPrototype;

	public ObjectQueue arrowsPrototype;

	public Transform playerParent;

	public Transform[] startPositionMarkers;

	public Material[] arrowMaterials;

	public VGUIElement drawArrow;

	public Renderer drawArrowRenderer;

	public VGUIElement drawStartArrow;

	public VGUIElement drawStartArrowFinger;

	public GameDrawState STATE_DRAW;

	public GameDriveState STATE_DRIVE;

	public GameResultsState STATE_RESULTS;

	private PlayerResources[] playerResources;

	private int currentLap;

	private string currentLapString;

	public Transform markerLeftTop;

	public Transform markerRightBottom;

	public Texture2D levelFrictionTexture;

	private float[] levelFrictionPixels;

	public Tutorial tutorial;

	public CheckPointManager checkPoints;

	public GameGUI gui;

	public bool waitingForNetLine;

	public void Awake()
	{
	}

	public void Start()
	{
	}

	public void InitRace()
	{
	}

	public void gotoMainMenu()
	{
	}

	public void replayGame()
	{
	}

	public void FixedUpdate()
	{
	}

	public void Update()
	{
	}

	public void setDriveState()
	{
	}

	public void setDrawState()
	{
	}

	public void setCurrentLap(int to)
	{
	}

	public void playerDrivesLap(int l)
	{
	}

	public void checkPointTriggered(CheckPoint cp)
	{
	}

	public void lapComplete(int lapNumber)
	{
	}

	public void lapNotAllCheckpointsVisited(int lapNumber)
	{
	}

	public void lastCheckPoint(CheckPoint cp)
	{
	}

	public void redraw()
	{
	}

	public void startRace()
	{
	}

	public void startRaceCountdown()
	{
	}

	public void showDrawNotify()
	{
	}

	public void endTutorial()
	{
	}
}
