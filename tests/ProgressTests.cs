using UnityEngine;

public class ProgressTests
{
	public ProgressTests()
	{
		PlayerPrefs.DeleteAll();
		GameData.refreshLevelTrophys();
	}

	[Fact]
	public void MedalIsKeptAtItsBest()
	{
		LevelData level = GameData.getLevels()[3];
		GameData.setTrophyForLevel(level, 3);
		GameData.setTrophyForLevel(level, 1);
		GameData.refreshLevelTrophys();
		Assert.Equal(3, level.trophy);
		GameData.clearAllTrophys();
		Assert.Equal(0, level.trophy);
	}

	[Fact]
	public void GroupUnlocksAfterEnoughGoldsInThePreviousGroup()
	{
		LevelData[] levels = GameData.getLevels();
		for (int i = 0; i < GameData.LEVEL_GROUP_GOLDS_NEEDED_FOR_UNLOCK; i++)
		{
			Assert.True(levels[GameData.LEVEL_GROUP_SIZE].locked);
			GameData.setTrophyForLevel(levels[i], 3);
		}
		Assert.False(levels[GameData.LEVEL_GROUP_SIZE].locked);
		Assert.True(levels[2 * GameData.LEVEL_GROUP_SIZE].locked);
	}

	[Fact]
	public void HiscoreListIsSortedSavedAndReadBackThenCleared()
	{
		HiscoreList list = new HiscoreList("Race02");
		list.addEntry(new HiscoreEntry("Bo", 50f, 0, "AAA"));
		Assert.Equal(0, list.addEntry(new HiscoreEntry("Al", 40.5f, 1, "BBB")));
		list.saveToPrefs();
		HiscoreList read = new HiscoreList("Race02");
		Assert.Equal(new[] { "Al", "Bo" }, new[] { read.getEntry(0).name, read.getEntry(1).name });
		Assert.Equal("BBB", read.getEntry(0).replay);
		GameData.clearAllHiscores();
		Assert.Equal(0, new HiscoreList("Race02").getLength());
	}
}
