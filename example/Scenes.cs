/*
 * Builds both kinds of scene in code. register maps the menu scene name to cover and each level's
 * scene name to race in Application.scenes, and LoadLevel then runs the matching builder. Small
 * helpers create named GameObjects under a parent; add also puts a Renderer on each one, which
 * lets the screen command list it. Each builder wires the fields of managers such as GameGUI,
 * GameScreenRunner and MenuManager to these objects and ends with fill, which supplies blank
 * assets for any field left null. Names matter, because the tap command finds an object by its
 * exact name.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	public static void register()
	{
		Application.scenes[GameData.MENU_SCENE_NAME] = cover;
		foreach (LevelData l in GameData.getLevels())
		{
			Application.scenes[l.sceneName] = race;
		}
	}

	/// <summary>
	/// The parent may be a GameObject or any Component, whose transform is used. Null or any other
	/// type leaves the new object at the root.
	/// </summary>
	static GameObject obj(string name, object parent)
	{
		var go = new GameObject(name);
		go.transform.parent = (parent as GameObject)?.transform ?? (parent as Component)?.transform;
		return go;
	}

	/// <summary>
	/// The Renderer is added before T, so T's renderer property finds it. It also makes the object
	/// count as visible to the screen command.
	/// </summary>
	static T add<T>(string name, object parent) where T : Component
	{
		GameObject go = obj(name, parent);
		go.AddComponent<Renderer>();
		return go.AddComponent<T>();
	}

	/// <summary>
	/// Text objects get a TextMesh but no Renderer; the TextMesh alone is what gets them listed on
	/// screen.
	/// </summary>
	static VGUIText text(string name, object parent)
	{
		GameObject go = obj(name, parent);
		go.AddComponent<TextMesh>();
		return go.AddComponent<VGUIText>();
	}

	/// <summary>
	/// A null target makes the button's own object receive the message. The default value of -1
	/// gives valueType none, and 0 or more gives int. For example, setTrack for level 0 still
	/// carries an int, because 0 is not below 0.
	/// </summary>
	static T button<T>(string name, object parent, GameObject target, string method, int value = -1) where T : VGUIButton
	{
		T b = add<T>(name, parent);
		b.invokeObject = target ?? b.gameObject;
		b.invokeMethod = method;
		b.intValue = value;
		b.valueType = value < 0 ? VGUIImageInvokerValueType.none : VGUIImageInvokerValueType.@int;
		return b;
	}

	static VGUIButton button(string name, object parent, GameObject target, string method, int value = -1) => button<VGUIButton>(name, parent, target, method, value);

	/// <summary>
	/// Goes over every component of every listed object, so it must run after all the wiring in a
	/// builder. Any public field that is still null gets a new instance from the parameterless
	/// constructor, such as a Renderer's material. This applies only when the field's type derives
	/// from UnityEngine.Object and is neither a Component nor a GameObject.
	/// </summary>
	static void fill()
	{
		foreach (Component c in Engine.objects.SelectMany(o => o.GetComponents<Component>()))
		{
			foreach (FieldInfo f in c.GetType().GetFields().Where(f => f.FieldType.IsSubclassOf(typeof(UnityEngine.Object)) && !f.FieldType.IsSubclassOf(typeof(Component)) && f.FieldType != typeof(GameObject) && f.GetValue(c) == null))
			{
				f.SetValue(c, System.Activator.CreateInstance(f.FieldType));
			}
		}
	}

	/// <summary>
	/// Creates child lines named name1 to nameN, each a VGUIText whose VGUITextListLine points back
	/// to it. For example, list("Hiscore", p, 5) makes Hiscore1 to Hiscore5.
	/// </summary>
	static VGUITextList list(string name, object parent, int lines)
	{
		VGUITextList l = add<VGUITextList>(name, parent);
		for (int i = 1; i <= lines; i++)
		{
			VGUIText line = text(name + i, l);
			line.gameObject.AddComponent<VGUITextListLine>().textObject = line;
		}
		return l;
	}

	/// <summary>
	/// Each notify gets an Animation component, sends to its own object and lasts 2.
	/// </summary>
	static T notify<T>(string name, object parent) where T : VGUINotify
	{
		T n = add<T>(name, parent);
		n.gameObject.AddComponent<Animation>();
		n.invokeObject = n.gameObject;
		n.duration = 2;
		return n;
	}

	static VGUIImages medal(object parent)
	{
		VGUIImages m = add<VGUIImages>("Medal", parent);
		m.rend = m.renderer;
		// Four blank materials, one image for each entry of the medal.
		m.images = new[] { new Material(), new Material(), new Material(), new Material() };
		return m;
	}

	static void sounds<T>() where T : GeneralSoundEffects
	{
		T s = obj("Sounds", null).AddComponent<T>();
		s.oneShotSoundAmount = 4;
		s.playVolume = 1;
	}

	static void race()
	{
		// With Screen at 480x320, ScreenPointToRay on this camera scales by 160 * 2 / 320 = 1. A
		// screen point therefore maps to the same world x and z: (100, 50) casts straight down
		// from x 100, z 50.
		Camera camera = obj("Camera", null).AddComponent<Camera>();
		camera.orthographicSize = 160;
		camera.transform.position = new Vector3(240, 100, 160);
		CheckPointManager checkPoints = obj("CheckPoints", null).AddComponent<CheckPointManager>();
		checkPoints.autoSearchCheckpointsFromChilds = true;
		checkPoints.autoSearchCheckpointNamePrefix = "CheckPoint";
		checkPoints.lapAmount = GameData.getLapAmount();
		checkPoints.ignoreFirstLapCheckpoint = true;
		// CheckPoint0 to CheckPoint3 are made children of the manager so its prefix search can
		// find them. Each reads x and z from TUTORIAL_PATH at indexes i*12 and i*12+1, so i = 2
		// uses entries 24 and 25. The 80x10x80 boxes span y -5..5.
		for (int i = 0; i < 4; i++)
		{
			GameObject c = obj("CheckPoint" + i, checkPoints);
			c.transform.position = new Vector3(PathStorage.TUTORIAL_PATH[i * 12], 0, PathStorage.TUTORIAL_PATH[i * 12 + 1]);
			c.AddComponent<BoxCollider>().size = new Vector3(80, 10, 80);
			c.AddComponent<CheckPoint>().allowMouseDragTriggering = true;
		}
		IPhoneMouseEmulator touch = obj("Touch", null).AddComponent<IPhoneMouseEmulator>();
		touch.rayDepth = 200;
		// A mask of 1 is 1 << 0, which selects layer 0. Every object here keeps layer 0 by
		// default, including the checkpoints.
		touch.layerMaskOfColliders = 1;
		touch.simulateDraggingWith3DRays = true;
		touch.markerLeftTop = obj("MarkerLeftTop", null).transform;
		// Together with markerRightBottom at (480, 0, 0), this marks out the same 480x320 area
		// that the camera maps.
		touch.markerLeftTop.position = new Vector3(0, 0, 320);
		GameObject arrow = obj("Arrow", null);
		arrow.AddComponent<Renderer>();
		// The prototypes are kept inactive, so their behaviours get no frame calls and the screen
		// command skips them.
		arrow.active = false;
		ObjectQueue arrows = obj("Arrows", null).AddComponent<ObjectQueue>();
		arrows.pathObjectPrototype = arrow;
		arrows.alphaArrowAmountAtStart = arrows.alphaArrowAmountAtEnd = 10;
		arrows.gameObject.active = false;
		sounds<SoundEffects>();
		GameObject notifies = obj("Notifies", null);
		Tutorial tutorial = obj("Tutorial", null).AddComponent<Tutorial>();
		tutorial.fingerImage = add<VGUIImage>("Finger", tutorial);
		tutorial.fingerImage.gameObject.active = false;
		GameObject runnerObject = obj("Runner", null);
		GameGUI gui = obj("GUI", null).AddComponent<GameGUI>();
		gui.gameStatsLayer = obj("StatsLayer", gui);
		gui.timeText = text("Time", gui.gameStatsLayer);
		gui.lapText = text("Lap", gui.gameStatsLayer);
		gui.gameDrawStatsLayer = obj("DrawLayer", gui);
		gui.barImage = add<VGUIImage>("SpeedBar", gui.gameDrawStatsLayer);
		gui.cancelButton = button("Cancel", gui.gameDrawStatsLayer, gui.gameObject, "endGame");
		gui.redrawButton = button("Redraw", gui.gameDrawStatsLayer, gui.gameObject, "redraw");
		gui.startRaceLayer = obj("StartRaceLayer", gui);
		button("StartRace", gui.startRaceLayer, gui.gameObject, "startRaceCountdown");
		// One draw notify per player, named DrawPlayer1 to DrawPlayer4.
		gui.drawNotifys = Enumerable.Range(1, 4).Select(i => notify<VGUINotify>("DrawPlayer" + i, notifies)).ToArray();
		gui.invalidLapNotify = notify<VGUINotify>("InvalidLap", notifies);
		gui.tooLongPathNotify = notify<VGUINotify>("TooLongPath", notifies);
		gui.startLightNotify = notify<VGUINotify>("StartLight", notifies);
		// notify set invokeObject to the notify's own object; the start light instead calls
		// startRace on the GUI.
		gui.startLightNotify.invokeObject = gui.gameObject;
		gui.startLightNotify.invokeMethod = "startRace";
		gui.textNotify = notify<VGUITextNotify>("Message", notifies);
		gui.textNotify.textElement = text("MessageText", gui.textNotify);
		gui.unlockInfo = add<VGUIElement>("Unlocked", notifies);
		gui.unlockInfo.gameObject.active = false;
		gui.resultsBGLayer = obj("ResultsBackground", gui);
		gui.resultsCommonLayer = obj("ResultsLayer", gui);
		button("Replay", gui.resultsCommonLayer, gui.gameObject, "replay");
		button("Menu", gui.resultsCommonLayer, gui.gameObject, "endGame");
		gui.singleplayerResultsLayer = obj("SingleResults", gui);
		gui.singleplayerResultList = list("Result", gui.singleplayerResultsLayer, 1);
		gui.hiscoreTextList = list("Hiscore", gui.singleplayerResultsLayer, 5);
		gui.medalImages = medal(gui.singleplayerResultsLayer);
		GameObject server = gui.serverResultsLayer = obj("ServerResults", gui);
		gui.serverResultList = list("ServerResult", server, 5);
		gui.serverPosText = text("ServerPosition", server);
		gui.serverPercentageText = text("ServerPercentage", server);
		gui.serverLeagueText = text("ServerLeague", server);
		gui.serverErrorLayer = add<VGUIElement>("NetError", gui).gameObject;
		gui.serverConnectIndicator = add<VGUIElement>("Connecting", gui);
		gui.multiplayerResultsLayer = obj("MultiResults", gui);
		gui.multiplayerResultList = list("Order", gui.multiplayerResultsLayer, 4);
		// The runner and the GUI reference each other, as do the tutorial and the runner, which is
		// set at 247.
		gui.firstActiveObject = gui.gameStatsLayer;
		Car car = obj("Car", null).AddComponent<Car>();
		car.gameObject.AddComponent<Rigidbody>();
		car.gameObject.AddComponent<SphereCollider>().radius = 8;
		car.bodyObjects = Enumerable.Range(0, 4).Select(i => obj("Body" + i, car).AddComponent<Renderer>().gameObject).ToArray();
		car.collisionSounds = new[] { new AudioClip() };
		car.gameObject.active = false;
		GameScreenRunner runner = gui.runner = runnerObject.AddComponent<GameScreenRunner>();
		runner.gui = gui;
		runner.checkPoints = checkPoints;
		runner.tutorial = tutorial;
		tutorial.screen = runner;
		runner.carPrototype = car;
		runner.playerParent = obj("Players", null).transform;
		runner.markerLeftTop = touch.markerLeftTop;
		runner.markerRightBottom = obj("MarkerRightBottom", null).transform;
		runner.markerRightBottom.position = new Vector3(480, 0, 0);
		runner.levelFrictionTexture = new Texture2D(48, 32);
		runner.arrowsPrototype = arrows;
		runner.arrowMaterials = Enumerable.Range(0, 4).Select(i => new Material()).ToArray();
		runner.startPositionMarkers = Enumerable.Range(0, 4).Select(i =>
		{
			Transform t = obj("Start" + i, null).transform;
			// i / 2 picks the column and i % 2 the row. Index 0 is at (215, 0, 42), 1 at (215, 0,
			// 58), 2 at (195, 0, 42) and 3 at (195, 0, 58), and all face 90 degrees about y.
			t.position = new Vector3(215 - 20 * (i / 2), 0, 42 + 16 * (i % 2));
			t.rotation = Quaternion.Euler(new Vector3(0, 90, 0));
			return t;
		}).ToArray();
		runner.STATE_DRAW = new GameDrawState { mouseSimulator = touch, drawAudioSource = runnerObject.AddComponent<AudioSource>() };
		runner.STATE_DRIVE = new GameDriveState();
		runner.STATE_RESULTS = new GameResultsState { netScores = obj("Net", null).AddComponent<NetworkHiscores>() };
		// Comes last, so only the fields still unset receive blank assets.
		fill();
	}

	static void cover()
	{
		GameObject root = obj("Menu", null);
		// All the menus are children of root, and nearly every button sends to root; MenuManager
		// is added there only later, at 323.
		GameObject main = obj("MainMenu", root), mode = obj("ModeMenu", root), tracks = obj("TrackMenu", root), setup = obj("SetupMenu", root), developer = obj("DeveloperMenu", root);
		for (int i = 1; i <= 4; i++)
		{
			button("Players" + i, main, root, "setPlayerAmount", i);
		}
		button("Setup", main, root, "gotoSetupMenu");
		VGUIButton developerButton = button("Developer", main, root, "gotoDeveloperMenu");
		button("Computer", mode, root, "setSinglePlayerComputerOpponent");
		button("TimeTrial", mode, root, "setSinglePlayerTimeTrial");
		button("Ghost", mode, root, "setSinglePlayerGhostPlay");
		button("NetPlay", mode, root, "setSinglePlayerNetPlay");
		VGUIScrollingContainer scroller = add<VGUIScrollingContainer>("Tracks", tracks);
		// Integer division: a remainder of levels smaller than a full group does not add a step.
		scroller.maxSteps = GameData.getLevels().Length / GameData.LEVEL_GROUP_SIZE;
		scroller.oneStepLength = 480;
		scroller.stepSlideSpeed = 8;
		scroller.scrollLeftButton = button("Left", tracks, scroller.gameObject, "scrollOneStepLeft");
		scroller.scrollRightButton = button("Right", tracks, scroller.gameObject, "scrollOneStepRight");
		LevelButton[] levelButtons = GameData.getLevels().Select((l, i) =>
		{
			LevelButton b = button<LevelButton>(l.sceneName, scroller, root, "setTrack", i);
			// Column i % 5 and row i / 5 % 3 are 90 apart, and each group of LEVEL_GROUP_SIZE
			// shifts x by one 480 step. For example, i = 7 gives x = (7 / LEVEL_GROUP_SIZE) * 480
			// + 180 and y = 90. Buttons are named after their scene, and those placed at x 480 or
			// more fall outside what the screen command lists.
			b.transform.localPosition = new Vector3(i / GameData.LEVEL_GROUP_SIZE * scroller.oneStepLength + i % 5 * 90, i / 5 % 3 * 90, 0);
			b.lockedElement = add<VGUIElement>("Locked", b);
			b.medalImages = medal(b);
			b.levelLaps = text("Laps", b);
			b.levelName = text("Name", b);
			b.levelPercentage = text("Percentage", b);
			return b;
		}).ToArray();
		// With no target the text input sends startInputting to itself. The name is at most 12
		// characters and is kept in prefs.
		VGUITextInput nameInput = button<VGUITextInput>("Name", setup, null, "startInputting");
		nameInput.visibleText = text("NameText", nameInput);
		nameInput.maxInputLength = 12;
		nameInput.saveToPrefs = true;
		nameInput.prefsName = GameData.PLAYER_NAME_PREFS_ID;
		VGUITextSelection league = button<VGUITextSelection>("League", setup, null, "nextSelection");
		league.showText = text("LeagueText", league);
		league.selections = new[] { "World", "Europe", "America", "Asia" };
		league.saveToPrefs = true;
		league.prefsName = GameData.PLAYER_LEAGUE_PREFS_ID;
		button("Done", setup, root, "afterSetup");
		VGUIButton setupBack = button("SetupBack", setup, root, "gotoMainMenu");
		button("ResetPrefs", developer, developer, "resetPrefs");
		developer.AddComponent<DeveloperCommands>();
		// This makes three objects named Back. Since GameObject.Find returns the first active one
		// in creation order, tap Back reaches whichever menu's Back is active.
		foreach (GameObject menu in new[] { mode, tracks, developer })
		{
			button("Back", menu, root, "gotoMainMenu");
		}
		sounds<GeneralSoundEffects>();
		GameObject music = obj("Music", null);
		music.AddComponent<AudioSource>();
		music.AddComponent<BGMusicPlayer>();
		music.AddComponent<MasterVolume>();
		// Buttons hold root as a GameObject, so SendMessage reaches MenuManager when they fire,
		// even though it was added after them.
		MenuManager m = root.AddComponent<MenuManager>();
		m.mainMenu = main;
		m.singlePlayerModeMenu = mode;
		m.trackMenu = tracks;
		m.setupMenu = setup;
		m.developerMenu = developer;
		m.firstActiveObject = main;
		m.developerButton = developerButton;
		m.setupBackButton = setupBack;
		m.levelButtons = levelButtons;
		m.loadingIndicator = add<VGUILoadingElement>("Loading", null);
		m.serverConnectIndicator = add<VGUIElement>("Connecting", null);
		// Both indicators start hidden.
		m.loadingIndicator.gameObject.active = false;
		m.serverConnectIndicator.gameObject.active = false;
		fill();
	}
}
