using System;
using UnityEngine;

[Serializable]
public class Path
{
	private static int MAX_PATHPOINTS;

	private static int INITIAL_MAX_LINE_ARROW_AMOUNT;

	private static int[] DRIVE_MAX_LINE_ARROW_AMOUNT;

	private static float ARROW_SCALE;

	private static int SMOOTH_PATH_POINT_AMOUNT;

	private static float SMOOTH_PATH_AMOUNT;

	private static float MAX_SPEED_CHANGE_PER_POINT;

	private GameScreenRunner runner;

	private PathPoint[] path;

	private int nextAddPathPointPosition;

	private int nextArrowPathIndex;

	private ObjectQueue arrows;

	private bool useArrows;

	public Path(GameScreenRunner runner, bool useArrows, ObjectQueue arrowProto, Color arrowColor)
	{
	}

	static Path()
	{
		MAX_PATHPOINTS = 2048;
		INITIAL_MAX_LINE_ARROW_AMOUNT = 640;
		DRIVE_MAX_LINE_ARROW_AMOUNT = new int[] { 140, 40, 40 };
		ARROW_SCALE = 0.7f;
		SMOOTH_PATH_POINT_AMOUNT = 9;
		SMOOTH_PATH_AMOUNT = 10f;
		MAX_SPEED_CHANGE_PER_POINT = 1f;
	}

	public void initDriveStartArrows()
	{
	}

	public void setLength(int to)
	{
	}

	public void reset()
	{
	}

	public void trim()
	{
	}

	public void resetMaxArrowAmount(int to)
	{
	}

	public void clearArrows()
	{
	}

	public void useSavedPath(PathPoint[] points)
	{
	}

	public void completeSavedPath()
	{
	}

	private void drawVisiblePathUntilArrowsLeft(int fromPointIndex, Material material)
	{
	}

	public void moveLastArrowToFirst()
	{
	}

	public void removeLapPoints(int lap)
	{
	}

	public void print(int playerIndex)
	{
	}
}
