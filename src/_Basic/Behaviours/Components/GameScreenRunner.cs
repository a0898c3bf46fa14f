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
		addState(STATE_DRAW);
		addState(STATE_DRIVE);
		addState(STATE_RESULTS);
	}

	public void Start()
	{
		InitRace();
	}

	public void InitRace()
	{
		int humans = GameData.getPlayerAmount();
		playerResources = new PlayerResources[humans + (GameData.isComputerOpponent() || GameData.isGhostPlay() || GameData.isNetworkPlay() ? 1 : 0)];
		for (int i = 0; i < playerResources.Length; i++)
		{
			playerResources[i] = new PlayerResources(i, this, carPrototype, startPositionMarkers[i], i < humans, arrowsPrototype, arrowMaterials[i].color, playerParent);
		}
		checkPoints.setListener(gameObject);
		setDrawState();
	}

	public void gotoMainMenu()
	{
		Application.LoadLevel(GameData.MENU_SCENE_NAME);
	}

	public void replayGame()
	{
		Application.LoadLevel(Application.loadedLevelName);
	}

	public void FixedUpdate()
	{
		fixedUpdate();
	}

	public void Update()
	{
		update();
	}

	public void setDriveState()
	{
		setState(STATE_DRIVE);
	}

	public void setDrawState()
	{
		setState(STATE_DRAW);
	}

	public void setCurrentLap(int to)
	{
		currentLap = to;
		currentLapString = to + "/" + GameData.getLapAmount();
		gui.lapText.setText(currentLapString);
	}

	public void playerDrivesLap(int l)
	{
	}

	public void checkPointTriggered(CheckPoint cp)
	{
		STATE_DRAW.checkPoint(cp);
	}

	public void lapComplete(int lapNumber)
	{
		setCurrentLap(lapNumber + 1);
		GeneralSoundEffects.playSound(STATE_DRAW.drawLapSound);
	}

	public void lapNotAllCheckpointsVisited(int lapNumber)
	{
		STATE_DRAW.removeLapPath(false);
	}

	public void lastCheckPoint(CheckPoint cp)
	{
		STATE_DRAW.lastCheckPoint(cp, currentLap);
	}

	public void redraw()
	{
		STATE_DRAW.redraw();
	}

	public void startRace()
	{
		STATE_DRIVE.startRace();
	}

	public void startRaceCountdown()
	{
		setDriveState();
		STATE_DRIVE.startRaceCountdown();
	}

	public void showDrawNotify()
	{
		STATE_DRAW.showDrawNotify();
	}

	public void endTutorial()
	{
	}

	public PlayerResources[] getPlayerResources()
	{
		return playerResources;
	}

	public int getCurrentLap()
	{
		return currentLap;
	}
}
