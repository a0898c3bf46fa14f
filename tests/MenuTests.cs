/*
 * Walks the main menu by commands: first net play asks for a name and league and stores both, a
 * locked track leaves the menu loaded, an open track loads with its lap count, and resetPrefs
 * clears prefs.
 */
using UnityEngine;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
	static void run(params string[] commands)
	{
		foreach (string c in commands)
		{
			Program.command(c);
		}
	}

	[Fact]
	public void SetupBeforeFirstNetPlayThenTrackMenuRefusesALockedTrackLoadsAnOpenOneAndResetPrefsEmptiesPrefs()
	{
		PlayerPrefs.DeleteAll();
		Scenes.register();
		Application.LoadLevel(GameData.MENU_SCENE_NAME);
		run("tap Setup", "tap SetupBack", "tap Players1", "tap NetPlay", "tap Name", "type Ann", "tap League", "tap Done", "wait");
		Assert.Equal(("Ann", 1), (PlayerPrefs.GetString(GameData.PLAYER_NAME_PREFS_ID), PlayerPrefs.GetInt(GameData.PLAYER_LEAGUE_PREFS_ID)));
		Application.LoadLevel(GameData.MENU_SCENE_NAME);
		run("tap Players1", "tap NetPlay");
		Assert.NotNull(GameObject.Find("TrackMenu"));
		run("tap Back");
		Assert.Null(GameObject.Find("Developer"));
		// With these prefs Race16 is expected to be locked, so the menu scene stays loaded.
		run("tap Players2", "tap Race16");
		Assert.Equal(GameData.MENU_SCENE_NAME, Application.loadedLevelName);
		run("tap Race02");
		Assert.Equal("Race02", Application.loadedLevelName);
		Assert.Equal(5, GameData.getLapAmount());
		new GameObject().AddComponent<DeveloperCommands>().resetPrefs();
		Assert.False(PlayerPrefs.HasKey(GameData.PLAYER_NAME_PREFS_ID));
	}
}
