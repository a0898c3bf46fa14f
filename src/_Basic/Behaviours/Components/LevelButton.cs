/*
 * Level select button that shows a level's medal, lap count, name and online percentage, and locks
 * itself when the level is locked.
 */
using System;

[Serializable]
public class LevelButton : VGUIButton
{
	public VGUIImages medalImages;

	public VGUIText levelLaps;

	public VGUIText levelName;

	public VGUIText levelPercentage;

	public void refresh(LevelData levelData)
	{
		medalImages.setImage(levelData.trophy);
		levelLaps.setText(levelData.laps + " LAPS");
		levelName.setText(levelData.name);
		// Blank when the percentage is 0 or less; otherwise truncated, so 42.8 shows as 42%.
		levelPercentage.setText(levelData.netPercentage > 0f ? (int)levelData.netPercentage + "%" : "");
		setLocked(levelData.locked);
	}
}
