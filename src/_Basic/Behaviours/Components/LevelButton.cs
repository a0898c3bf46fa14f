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
	}
}
