using UnityEngine;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PrefsTests
{
	[Fact]
	public void ResetPrefsEmptiesStoredPrefs()
	{
		PlayerPrefs.SetString(GameData.PLAYER_NAME_PREFS_ID, "Ann");
		new GameObject().AddComponent<DeveloperCommands>().resetPrefs();
		Assert.False(PlayerPrefs.HasKey(GameData.PLAYER_NAME_PREFS_ID));
	}
}
