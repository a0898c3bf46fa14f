using System;

[Serializable]
public class ComputerPath
{
	public string track;

	public int[] drive;

	public ComputerPath(string track, int[] drive)
	{
	}
}

[Serializable]
public class PathStorage
{
	public static ComputerPath[] COMPUTER_PATHS;

	public static int[] TUTORIAL_PATH;

	static PathStorage()
	{
		TUTORIAL_PATH = new int[] { 240, 50, 284, 54, 325, 65, 360, 82, 387, 105, 404, 132, 410, 160, 404, 188, 387, 215, 360, 238, 325, 255, 284, 266, 240, 270, 196, 266, 155, 255, 120, 238, 93, 215, 76, 188, 70, 160, 76, 132, 93, 105, 120, 82, 155, 65, 196, 54 };
	}
}
