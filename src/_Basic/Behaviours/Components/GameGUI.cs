/*
 * Switches the race screen's GUI layers between the draw, drive and results phases and forwards
 * button presses to the GameScreenRunner. Each mode method hides every layer through the base
 * class, then shows the layers for its phase. The server methods instead replace the connect
 * indicator with the results or error layer. Every frame the speed bar's x scale eases toward the
 * draw state's current draw speed, so the runner and its draw state must be set.
 */
using System;
using UnityEngine;

[Serializable]
public class GameGUI : VGUISwitchObject
{
	/// <summary>
	/// Easing rate for the speed bar, per second.
	/// </summary>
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
		hideAll();
		show(gameStatsLayer);
		show(gameDrawStatsLayer);
	}

	public void setShowCancelButton(bool to)
	{
		cancelButton.setActive(to);
	}

	public void hideCancelButton()
	{
	}

	public void setShowRedrawButton(bool to)
	{
		redrawButton.setActive(to);
	}

	public void setDriveStartMode()
	{
		hideAll();
		show(gameStatsLayer);
	}

	public void setDriveMode()
	{
		hideAll();
		show(gameStatsLayer);
	}

	public void setAftergameMode()
	{
		hideAll();
		show(resultsBGLayer);
		show(resultsCommonLayer);
	}

	public void setServerHiscoresMode()
	{
		// The connect indicator is hidden whichever reply arrives.
		hide(serverConnectIndicator);
		show(serverResultsLayer);
	}

	public void setServerErrorMode()
	{
		hide(serverConnectIndicator);
		show(serverErrorLayer);
	}

	public void fillServerScores(NetworkHiscores netScores)
	{
		serverResultList.setAllTexts(netScores.getHiscoreList());
		// Shown as total position and then list position, for example "12. / 3.".
		serverPosText.setText(netScores.getTotalPosition() + ". / " + netScores.getListPosition() + ".");
		// Truncated toward zero, so 87.9 shows as 87%.
		serverPercentageText.setText((int)netScores.getWinPercentage() + "%");
		serverLeagueText.setText(netScores.getLeague());
	}

	public void Update()
	{
		Vector3 s = barImage.transform.localScale;
		// Closes 2.4 * deltaTime of the gap each frame, about 4% per frame at 60 fps.
		s.x += (runner.STATE_DRAW.getCurrentDrawSpeed() - s.x) * SPEED_BAR_MODIFY_SPEED * Time.deltaTime;
		barImage.transform.localScale = s;
	}

	/// <summary>
	/// This and the button handlers below only forward to the runner.
	/// </summary>
	public void replay()
	{
		runner.replayGame();
	}

	public void showLoadingInfo()
	{
	}

	public void showServerConnectInfo()
	{
		show(serverConnectIndicator);
	}

	public void endGame()
	{
		runner.gotoMainMenu();
	}

	public void redraw()
	{
		runner.redraw();
	}

	public void startRaceCountdown()
	{
		runner.startRaceCountdown();
	}

	public void startRace()
	{
		runner.startRace();
	}

	public void showDrawNotify()
	{
		runner.showDrawNotify();
	}

	public void submitBestScoreToServer()
	{
	}
}
