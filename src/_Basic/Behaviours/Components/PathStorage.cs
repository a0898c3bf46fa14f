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
}
