/*
 * Builds, for each level, the route the computer opponent drives, stored as byte values that
 * Path.pointsFromInts decodes.
 */
using System;
using UnityEngine;

[Serializable]
public class ComputerPath
{
	public string track;

	public int[] drive;

	public ComputerPath(string track, int[] drive)
	{
		this.track = track;
		this.drive = drive;
	}
}

[Serializable]
public class PathStorage
{
	public static ComputerPath[] COMPUTER_PATHS;

	public static int[] TUTORIAL_PATH;

	static PathStorage()
	{
		// Read as x,z pairs: 24 points per lap.
		TUTORIAL_PATH = new int[] { 240, 50, 284, 54, 325, 65, 360, 82, 387, 105, 404, 132, 410, 160, 404, 188, 387, 215, 360, 238, 325, 255, 284, 266, 240, 270, 196, 266, 155, 255, 120, 238, 93, 215, 76, 188, 70, 160, 76, 132, 93, 105, 120, 82, 155, 65, 196, 54 };
		COMPUTER_PATHS = System.Array.ConvertAll(GameData.getLevels(), l =>
		{
			// 24 points per lap plus one closing point, so a 3-lap level gets 73 points, or 438
			// bytes.
			byte[] bytes = new byte[(TUTORIAL_PATH.Length / 2 * l.laps + 1) * 6];
			for (int i = 0; i < bytes.Length / 6; i++)
			{
				// The index wraps each lap, so the closing point lands back on the first pair.
				int p = i * 2 % TUTORIAL_PATH.Length;
				// Lap is 1 plus the number of completed loops, capped so the closing point stays
				// in the last lap. Speed 110 later becomes gas 110/150 ≈ 0.73.
				new PathPoint { position = new Vector3(TUTORIAL_PATH[p], 0f, TUTORIAL_PATH[p + 1]), speed = 110, lap = Math.Min(i * 2 / TUTORIAL_PATH.Length + 1, l.laps) }.addConstructBytes(bytes, i * 6);
			}
			return new ComputerPath(l.sceneName, System.Array.ConvertAll(bytes, b => (int)b));
		});
	}
}
