using System;
using UnityEngine;

[Serializable]
public class NetworkHiscores : MonoBehaviour
{
	private static string SERVER_URL;

	private static float CONNECTION_TIMEOUT;

	private bool requesting;

	private bool replyReady;

	private bool netError;

	private float winPercentage;

	private int totalPosition;

	private int listPosition;

	private string leagueCountryCode;

	private string league;

	private string[] hiscoreList;

	private string[] countryCodeList;

	private string nickName;

	private string countryCode;

	private string country;

	private float lineTime;

	private string racingLine;

	private bool noLinesAvailable;

	private WWWForm form;

	private string parserMethod;

	public GPSLocationTool locationTool;

	static NetworkHiscores()
	{
		SERVER_URL = "http://www.racescores.example/RaceServer/server.php";
		CONNECTION_TIMEOUT = 30f;
	}

	public void Awake()
	{
	}

	public void requestSubmit(float time, string racingLine)
	{
	}

	private void parseSubmitResult(string from)
	{
	}

	public void requestGetLine(string scene, float bestTime)
	{
	}

	private void parseGetLineResult(string from)
	{
	}

	private void initRequest()
	{
	}

	private void prepareRequest(WWWForm form, string parserMethod)
	{
	}

	private void locationDenied()
	{
	}

	private void locationAvailable()
	{
	}

	public void setNetError()
	{
	}

	public void reset()
	{
	}
}
