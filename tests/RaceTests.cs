/*
 * Plays whole races from the menu in each mode and checks the results: time trial hiscores and
 * replays, computer and ghost races, two-player finish order, net ranking against a local stub
 * server, and the tutorial. The constructor wipes prefs and marks the tutorial finished before
 * each test, so only tests that wipe prefs again see the tutorial.
 */
using System.Diagnostics;
using System.Linq;
using UnityEngine;

public class RaceTests
{
	static int[] loop = PathStorage.TUTORIAL_PATH;

	/// <summary>
	/// Emits each loop point step times, goes twice round the loop and ends on its first point; a
	/// two-point loop with step 1 gives p0 p1 p0 p1 p0.
	/// </summary>
	static string line(int step) => string.Join(" ", Enumerable.Range(0, loop.Length * step + 1).Select(i => loop[i / step * 2 % loop.Length] + " " + loop[i / step * 2 % loop.Length + 1]));

	/// <summary>
	/// Opens Race01 in the given mode with one player per step value, but at least one, draws a
	/// line per step and then starts; with no steps nothing is drawn.
	/// </summary>
	static GameScreenRunner race(string mode, params int[] steps)
	{
		Scenes.register();
		Application.LoadLevel(GameData.MENU_SCENE_NAME);
		Program.command("tap Players" + System.Math.Max(1, steps.Length));
		Program.command("tap " + mode);
		Program.command("tap Race01");
		foreach (int step in steps)
		{
			Program.command("draw " + line(step));
		}
		Program.command("tap StartRace");
		return Object.FindObjectOfType(typeof(GameScreenRunner)) as GameScreenRunner;
	}

	static string shown(string name) => GameObject.Find(name).GetComponent<TextMesh>().text;

	public RaceTests()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("tutorialFinished", 1);
	}

	[Fact]
	public void TimeTrialPutsAStuckCarBackOnItsLineAndRacesToATimeKeptSortedWithItsReplayAndNoMedalUntilHiscoresAreCleared()
	{
		GameScreenRunner runner = race("TimeTrial", 1);
		Transform car = GameObject.Find("Car").transform;
		// Holding the car at one spot for 16 seconds of frames is expected to get it put back on
		// its line, far from that spot.
		for (float t = 0; t < 16; t += Time.deltaTime)
		{
			car.position = new Vector3(240, 0, 160);
			Engine.Frame();
		}
		Program.command("wait 0.1");
		Assert.True((car.position - new Vector3(240, 0, 160)).magnitude > 50);
		Program.command("wait 30");
		HiscoreList list = new HiscoreList("Race01");
		Assert.Equal(TimeTools.formatTime(list.getEntry(0).value), shown("Result1"));
		// A time of 1 sorts ahead of the raced time, so the raced entry moves to index 1 along
		// with its replay.
		Assert.Equal(0, list.addEntry(new HiscoreEntry("Al", 1f, 1, "BBB")));
		list.saveToPrefs();
		HiscoreList read = new HiscoreList("Race01");
		Assert.Equal(("Al", "BBB"), (read.getEntry(0).name, read.getEntry(0).replay));
		Assert.Equal(runner.getPlayerResources()[0].getPath().getLength(), Path.pointsFromString(read.getEntry(1).replay).Length);
		Assert.Equal(0, GameData.getLevels()[0].trophy);
		GameData.clearAllHiscores();
		Assert.Equal(0, new HiscoreList("Race01").getLength());
	}

	[Fact]
	public void ComputerGivesGoldWhenBeatenGhostRacesTheBestReplayAndPlayersFinishInOrderOfTheirLines()
	{
		race("Computer", 1);
		Program.command("wait 60");
		Assert.Equal(3, GameData.getLevels()[0].trophy);
		Assert.Equal(2, race("Ghost", 1).getPlayerResources().Length);
		Program.command("wait 30");
		Assert.Equal(2, new HiscoreList("Race01").getLength());
		PlayerPrefs.DeleteAll();
		// Player 1 repeats each point 12 times and player 2 only once; player 2 is expected to
		// finish first.
		race("Race01", 12, 1);
		Program.command("wait 60");
		Assert.StartsWith("PLAYER 2", shown("Order1"));
		Assert.False(PlayerPrefs.HasKey("tutorialFinished"));
	}

	[Fact]
	public void NetRacesAreRankedALaterOneRacesTheOtherNamesLineAndNoServerShowsTheNetError()
	{
		System.Globalization.CultureInfo.CurrentCulture = new("fr");
		// The stub's first output line is read as its port, which is then used for the proxy.
		Process server = Process.Start(new ProcessStartInfo("python3", "../../../../stubs/RaceServer/server.py 0") { RedirectStandardOutput = true });
		try
		{
			System.Environment.SetEnvironmentVariable("HTTP_PROXY", "http://127.0.0.1:" + server.StandardOutput.ReadLine());
			Assert.Equal(new[] { 1, 2 }, new[] { "Ann", "Bo" }.Select(name =>
			{
				PlayerPrefs.SetString(GameData.PLAYER_NAME_PREFS_ID, name);
				GameScreenRunner runner = race("NetPlay", name == "Ann" ? 12 : 1);
				Program.command("wait 60");
				return runner.getPlayerResources().Length;
			}));
			Assert.Equal(("1. / 1.", "50%", 50f), (shown("ServerPosition"), shown("ServerPercentage"), GameData.getLevels()[0].netPercentage));
			// With the server gone, a further net race is expected to show NetError.
			server.Kill();
			server.WaitForExit();
			race("NetPlay", 1);
			Program.command("wait 60");
			Assert.NotNull(GameObject.Find("NetError"));
		}
		finally
		{
			server.Kill();
		}
	}

	[Fact]
	public void TutorialDrawsAndRacesOnTheFirstTrack()
	{
		PlayerPrefs.DeleteAll();
		race("TimeTrial");
		Program.command("wait 40");
		Assert.Equal((1, 1), (PlayerPrefs.GetInt("tutorialFinished"), new HiscoreList("Race01").getLength()));
	}
}
