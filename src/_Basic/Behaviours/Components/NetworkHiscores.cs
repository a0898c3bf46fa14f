/*
 * Sends score submissions and racing-line requests to a hiscore server as form posts, and stores
 * the parsed replies for polling. Each request resets the status flags, builds a form with name,
 * league and track, and starts a coroutine that waits for the reply up to a timeout. The reply
 * text goes to the parser named for that request. Callers poll isReplyReady and isNetError, then
 * read the getters.
 */
using System;
using System.Collections;
using System.Globalization;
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
		reset();
	}

	public void requestSubmit(float time, string racingLine)
	{
		initRequest();
		form.AddField("time", time.ToString(CultureInfo.InvariantCulture));
		form.AddField("line", racingLine);
		prepareRequest(form, "parseSubmitResult");
	}

	private void parseSubmitResult(string from)
	{
		// Expects two lines: first the tab-separated total position, list position, win
		// percentage, league and league country code, then a tab-separated hiscore list.
		string[] lines = from.Split('\n');
		string[] v = lines[0].Split('\t');
		totalPosition = int.Parse(v[0]);
		listPosition = int.Parse(v[1]);
		winPercentage = float.Parse(v[2], CultureInfo.InvariantCulture);
		league = v[3];
		leagueCountryCode = v[4];
		hiscoreList = lines[1].Split('\t');
	}

	public void requestGetLine(string scene, float bestTime)
	{
		initRequest();
		form.AddField("besttime", bestTime.ToString(CultureInfo.InvariantCulture));
		prepareRequest(form, "parseGetLineResult");
	}

	private void parseGetLineResult(string from)
	{
		string[] v = from.Split('\t');
		// Fewer than two fields means the server has no line to give; lineTime keeps its old value
		// and racingLine stays null from initRequest.
		noLinesAvailable = v.Length < 2;
		if (!noLinesAvailable)
		{
			lineTime = float.Parse(v[0], CultureInfo.InvariantCulture);
			racingLine = v[1];
		}
	}

	private void initRequest()
	{
		reset();
		form = new WWWForm();
		form.AddField("name", PlayerPrefs.GetString(GameData.PLAYER_NAME_PREFS_ID));
		form.AddField("league", PlayerPrefs.GetInt(GameData.PLAYER_LEAGUE_PREFS_ID).ToString());
		form.AddField("track", GameData.getSelectedLevel().sceneName);
	}

	private void prepareRequest(WWWForm form, string parserMethod)
	{
		this.form = form;
		this.parserMethod = parserMethod;
		StartCoroutine(post());
	}

	private void locationDenied()
	{
	}

	private void locationAvailable()
	{
	}

	private IEnumerator post()
	{
		WWW www = new WWW(SERVER_URL, form);
		// Waits frame by frame until the post is done or 30 seconds of frame time pass; a timeout
		// falls through to the net error branch.
		for (float t = 0f; !www.isDone && t < CONNECTION_TIMEOUT; t += Time.deltaTime)
		{
			yield return null;
		}
		if (www.isDone && www.error == null)
		{
			try
			{
				// Calls the parser chosen in prepareRequest by name on this object's components,
				// then flags the reply as ready.
				SendMessage(parserMethod, www.text);
				replyReady = true;
			}
			catch
			{
				setNetError();
			}
		}
		else
		{
			setNetError();
		}
	}

	public void setNetError()
	{
		netError = true;
	}

	public void reset()
	{
		replyReady = false;
		netError = false;
		racingLine = null;
	}

	public bool isReplyReady()
	{
		return replyReady;
	}

	public bool isNetError()
	{
		return netError;
	}

	public float getWinPercentage()
	{
		return winPercentage;
	}

	public int getTotalPosition()
	{
		return totalPosition;
	}

	public int getListPosition()
	{
		return listPosition;
	}

	public string getLeague()
	{
		return league;
	}

	public string[] getHiscoreList()
	{
		return hiscoreList;
	}

	public string getRacingLine()
	{
		return racingLine;
	}
}
