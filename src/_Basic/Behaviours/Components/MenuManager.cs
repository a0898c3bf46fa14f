/*
 * Drives the main menu: it switches between sub-menus, writes the chosen player count, mode and
 * level into GameData, and loads the level's scene. Awake reloads trophies and unlock states so
 * the level buttons show current progress, and removes the developer button outside developer
 * mode. In network play, a player with no saved name passes through the setup menu before the
 * track list.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuManager : VGUISwitchObject
{
	/// <summary>
	/// Counts games started in this run; being static, it survives scene loads.
	/// </summary>
	public static int gameplays;

	public GameObject mainMenu;

	public GameObject trackMenu;

	public GameObject singlePlayerModeMenu;

	public GameObject developerMenu;

	public GameObject setupMenu;

	public VGUIButton developerButton;

	public LevelButton[] levelButtons;

	public VGUIElement loadingIndicator;

	public VGUIElement serverConnectIndicator;

	public VGUIButton setupBackButton;

	public bool firstSetup;

	static MenuManager()
	{
		gameplays = 0;
	}

	public override void Awake()
	{
		base.Awake();
		GameData.refreshLevelTrophys();
		refreshLevelButtons();
		if (!GameData.DEVELOPER_MODE)
		{
			Destroy(developerButton.gameObject);
		}
	}

	public void setPlayerAmount(int to)
	{
		// One player opens the mode choice, while more go straight to track selection.
		if (to == 1)
		{
			GameData.setSinglePlayer();
			switchTo(singlePlayerModeMenu);
		}
		else
		{
			GameData.setMultiPlayer(to);
			switchTo(trackMenu);
		}
	}

	public void setTrack(int to)
	{
		GameData.setLevelWithIndex(to);
		startGame();
	}

	public void setSinglePlayerComputerOpponent()
	{
		GameData.setComputerOpponent();
		switchTo(trackMenu);
	}

	public void setSinglePlayerTimeTrial()
	{
		GameData.setTimeTrial();
		switchTo(trackMenu);
	}

	public void setSinglePlayerGhostPlay()
	{
		GameData.setGhostPlay();
		switchTo(trackMenu);
	}

	public void setSinglePlayerNetPlay()
	{
		GameData.setNetworkPlay();
		// No saved name means first setup; gotoSetupMenu then hides the back button.
		firstSetup = !PlayerPrefs.HasKey(GameData.PLAYER_NAME_PREFS_ID);
		if (firstSetup)
		{
			gotoSetupMenu();
		}
		else
		{
			switchTo(trackMenu);
		}
	}

	public void startGame()
	{
		gameplays++;
		(GameData.isNetworkPlay() ? serverConnectIndicator : loadingIndicator).activate();
		// The scene name comes from the selected level.
		Application.LoadLevel(GameData.getSelectedLevel().sceneName);
	}

	public void afterSetup()
	{
		// After a first setup the player moves on to the tracks; otherwise they go back to the
		// main menu.
		switchTo(firstSetup ? trackMenu : mainMenu);
		firstSetup = false;
	}

	public void gotoMainMenu()
	{
		switchTo(mainMenu);
	}

	public void gotoSetupMenu()
	{
		switchTo(setupMenu);
		setupBackButton.setActive(!firstSetup);
	}

	public void gotoDeveloperMenu()
	{
		switchTo(developerMenu);
	}

	private void refreshLevelButtons()
	{
		for (int i = 0; i < levelButtons.Length; i++)
		{
			// Buttons match levels by position, so there must be no more buttons than levels.
			levelButtons[i].refresh(GameData.getLevels()[i]);
		}
	}
}
