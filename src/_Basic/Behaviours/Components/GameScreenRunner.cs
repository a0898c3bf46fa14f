/*
 * State machine for a race scene. It owns the draw, drive and results states, the per-player
 * resources, the lap display and the level friction lookup. In network play Start first asks the
 * server for a racing line, and Update waits for a reply or an error before calling InitRace;
 * otherwise Start calls InitRace at once. Checkpoint events arrive as SendMessage calls from the
 * CheckPointManager and mostly go to the draw state. The drive state leads on to results.
 */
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
		// Only the drive state gets a preset successor; startRaceCountdown moves from drawing to
		// driving.
		STATE_DRIVE.setNextState(STATE_RESULTS);
	}

	public void Start()
	{
		waitingForNetLine = GameData.isNetworkPlay();
		if (waitingForNetLine)
		{
			HiscoreList hiscores = new HiscoreList(GameData.getSelectedLevel().sceneName);
			gui.showServerConnectInfo();
			// Sends the best local time for this level, or 0 when there are no local scores.
			STATE_RESULTS.netScores.requestGetLine(GameData.getSelectedLevel().sceneName, hiscores.getLength() > 0 ? hiscores.getEntry(0).value : 0f);
		}
		else
		{
			InitRace();
		}
	}

	public void InitRace()
	{
		int humans = GameData.getPlayerAmount();
		HiscoreList hiscores = new HiscoreList(GameData.getSelectedLevel().sceneName);
		// The opponent path is chosen in order: the stored computer path for this scene, else the
		// best local replay in ghost mode, else a racing line from the server, else none. Computer
		// mode needs a PathStorage entry for the scene.
		PathPoint[] opponent = GameData.isComputerOpponent() ? Path.pointsFromInts(System.Array.Find(PathStorage.COMPUTER_PATHS, c => c.track == GameData.getSelectedLevel().sceneName).drive) : GameData.isGhostPlay() && hiscores.getLength() > 0 ? Path.pointsFromString(hiscores.getEntry(0).replay) : STATE_RESULTS.netScores.getRacingLine() != null ? Path.pointsFromString(STATE_RESULTS.netScores.getRacingLine()) : null;
		// One slot per human plus one for an opponent; 1 human with a ghost gives 2.
		playerResources = new PlayerResources[humans + (opponent != null ? 1 : 0)];
		for (int i = 0; i < playerResources.Length; i++)
		{
			// Only humans draw arrows. The start marker and arrow material arrays need at least
			// one entry per player.
			playerResources[i] = new PlayerResources(i, this, carPrototype, startPositionMarkers[i], i < humans, arrowsPrototype, arrowMaterials[i].color, playerParent);
		}
		if (opponent != null)
		{
			playerResources[humans].getPath().useSavedPath(opponent);
		}
		// Caches the red channel of every texel as friction, rows running bottom to top as
		// GetPixels returns them.
		levelFrictionPixels = System.Array.ConvertAll(levelFrictionTexture.GetPixels(), c => c.r);
		// Checkpoint messages are sent to this object, so the handlers below receive them.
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
		if (waitingForNetLine && (STATE_RESULTS.netScores.isReplyReady() || STATE_RESULTS.netScores.isNetError()))
		{
			waitingForNetLine = false;
			InitRace();
		}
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
		// Label shows current over total laps, such as 2/3.
		currentLapString = to + "/" + GameData.getLapAmount();
		gui.lapText.setText(currentLapString);
	}

	public void playerDrivesLap(int l)
	{
		// The counter only rises, so it shows the highest lap any player has reached.
		if (l > currentLap)
		{
			setCurrentLap(l);
		}
	}

	public void checkPointTriggered(CheckPoint cp)
	{
		STATE_DRAW.checkPoint(cp);
	}

	public void lapComplete(int lapNumber)
	{
		// The message carries the completed lap, so the display moves to the next one.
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
		tutorial.tutorialFinished = true;
		PlayerPrefs.SetInt("tutorialFinished", 1);
	}

	public PlayerResources[] getPlayerResources()
	{
		return playerResources;
	}

	public int getCurrentLap()
	{
		return currentLap;
	}

	public float getFrictionAt(Vector3 pos)
	{
		Vector3 a = markerLeftTop.position, b = markerRightBottom.position;
		int w = levelFrictionTexture.width, h = levelFrictionTexture.height;
		// Maps world x from the left marker to the right one, and world z from the bottom marker
		// to the top one, onto texel coordinates. On a 256-wide texture, halfway across gives
		// (int)(0.5 * 255) = 127.
		int x = (int)((pos.x - a.x) / (b.x - a.x) * (w - 1)), y = (int)((pos.z - b.z) / (a.z - b.z) * (h - 1));
		// Clamping makes positions off the map read the edge texels.
		return levelFrictionPixels[Math.Clamp(y, 0, h - 1) * w + Math.Clamp(x, 0, w - 1)];
	}
}
