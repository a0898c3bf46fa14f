using System;
using UnityEngine;

[Serializable]
public class MenuManager : VGUISwitchObject
{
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
	}

	public void setPlayerAmount(int to)
	{
	}

	public void setTrack(int to)
	{
	}

	public void setSinglePlayerComputerOpponent()
	{
	}

	public void setSinglePlayerTimeTrial()
	{
	}

	public void setSinglePlayerGhostPlay()
	{
	}

	public void setSinglePlayerNetPlay()
	{
	}

	public void startGame()
	{
	}

	public void afterSetup()
	{
	}

	public void gotoMainMenu()
	{
	}

	public void gotoSetupMenu()
	{
	}

	public void gotoDeveloperMenu()
	{
	}

	private void refreshLevelButtons()
	{
	}
}
