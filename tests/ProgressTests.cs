/*
 * Checks group unlocking and medal keeping: trophy 3 on enough levels opens the second group but
 * not the third, setting 1 on a level already at 3 keeps 3, and clearing resets it to 0.
 */
using UnityEngine;

public class ProgressTests
{
	[Fact]
	public void GroupUnlocksAfterEnoughGoldsAndMedalIsKeptAtItsBestUntilCleared()
	{
		PlayerPrefs.DeleteAll();
		GameData.refreshLevelTrophys();
		LevelData[] levels = GameData.getLevels();
		for (int i = 0; i < GameData.LEVEL_GROUP_GOLDS_NEEDED_FOR_UNLOCK; i++)
		{
			Assert.True(levels[GameData.LEVEL_GROUP_SIZE].locked);
			GameData.setTrophyForLevel(levels[i], 3);
		}
		Assert.False(levels[GameData.LEVEL_GROUP_SIZE].locked);
		Assert.True(levels[2 * GameData.LEVEL_GROUP_SIZE].locked);
		GameData.setTrophyForLevel(levels[3], 1);
		GameData.refreshLevelTrophys();
		Assert.Equal(3, levels[3].trophy);
		GameData.clearAllTrophys();
		Assert.Equal(0, levels[3].trophy);
	}
}
