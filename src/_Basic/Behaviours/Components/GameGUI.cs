using System;
using UnityEngine;

[Serializable]
public class GameGUI : VGUISwitchObject
{
	private static float SPEED_BAR_MODIFY_SPEED;

	public GameScreenRunner runner;

	public GameObject notifyLayer;

	public VGUITextNotify textNotify;

	public VGUITextNotify opponentNotify;

	public GameObject gameStatsLayer;

	public VGUIText timeText;

	public VGUIText lapText;

	public VGUIImage barImage;

	public Renderer barImageRenderer;

	public GameObject gameDrawStatsLayer;

	public VGUINotify[] drawNotifys;

	public VGUIButton cancelButton;

	public VGUIButton redrawButton;

	public VGUINotify invalidLapNotify;

	public VGUINotify tooLongPathNotify;

	public VGUINotify startLightNotify;

	public GameObject startRaceLayer;

	public GameObject resultsBGLayer;

	public GameObject resultsCommonLayer;

	public GameObject multiplayerResultsLayer;

	public GameObject singleplayerResultsLayer;

	public VGUITextList multiplayerResultList;

	public VGUITextList singleplayerResultList;

	public VGUITextList hiscoreTextList;

	public VGUIButton replayButton;

	public VGUIElement unlockInfo;

	public VGUIImages medalImages;

	public CountryFlags countryFlags;

	public GameObject serverResultsLayer;

	public GameObject serverErrorLayer;

	public VGUITextList serverResultList;

	public VGUITextList serverCountryList;

	public VGUIText serverPosText;

	public VGUIText serverPercentageText;

	public VGUIText serverLeagueText;

	public VGUIImage serverLeagueFlag;

	public VGUIElement loadingIndicator;

	public VGUIElement serverConnectIndicator;

	static GameGUI()
	{
		SPEED_BAR_MODIFY_SPEED = 2.4f;
	}

	public void setDrawMode()
	{
	}

	public void setShowCancelButton(bool to)
	{
	}

	public void hideCancelButton()
	{
	}

	public void setShowRedrawButton(bool to)
	{
	}

	public void setDriveStartMode()
	{
	}

	public void setDriveMode()
	{
	}

	public void setAftergameMode()
	{
	}

	public void setServerHiscoresMode()
	{
	}

	public void setServerErrorMode()
	{
	}

	public void fillServerScores(NetworkHiscores netScores)
	{
	}

	public void Update()
	{
	}

	public void replay()
	{
	}

	public void showLoadingInfo()
	{
	}

	public void showServerConnectInfo()
	{
	}

	public void endGame()
	{
	}

	public void redraw()
	{
	}

	public void startRaceCountdown()
	{
	}

	public void startRace()
	{
	}

	public void showDrawNotify()
	{
	}

	public void submitBestScoreToServer()
	{
	}
}
