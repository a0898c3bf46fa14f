/*
 * Stores one player's route as up to 2048 PathPoints, each with a position, speed and lap. When
 * arrows are on, a pool of arrow objects mirrors the route. Drawing appends points with addPoint,
 * and driving reads them by index and calls moveLastArrowToFirst to push the visible arrows along.
 * A route converts to and from a Base64 string of 6 bytes per point, the form used for hiscore
 * replays, ghosts and server lines.
 */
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

	private Color arrowColor;

	public Path(GameScreenRunner runner, bool useArrows, ObjectQueue arrowProto, Color arrowColor)
	{
		this.useArrows = useArrows;
		this.arrowColor = arrowColor;
		// Each path gets its own clone of the arrow pool prototype.
		arrows = UnityEngine.Object.Instantiate(arrowProto);
		// The pool is sized first, because reset hides all its arrows.
		resetMaxArrowAmount(INITIAL_MAX_LINE_ARROW_AMOUNT);
		reset();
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
		// Resizes the arrow pool to 140 for driving and redraws from the first point.
		resetMaxArrowAmount(DRIVE_MAX_LINE_ARROW_AMOUNT[0]);
	}

	public void setLength(int to)
	{
	}

	public void reset()
	{
		// A fresh array also drops any route set by useSavedPath.
		path = new PathPoint[MAX_PATHPOINTS];
		nextAddPathPointPosition = 0;
		nextArrowPathIndex = 0;
		arrows.hideAll();
	}

	public bool addPoint(Vector3 pos, int speed, int lap)
	{
		// When the path is full the point is refused, and false tells the caller to stop.
		if (nextAddPathPointPosition == MAX_PATHPOINTS)
		{
			return false;
		}
		path[nextAddPathPointPosition++] = new PathPoint { position = pos, speed = speed, lap = lap };
		if (useArrows)
		{
			arrows.placeNextObject(pos);
		}
		return true;
	}

	public int getLength()
	{
		return nextAddPathPointPosition;
	}

	public PathPoint getPoint(int index)
	{
		return path[index];
	}

	public string getPathAsString()
	{
		// 6 bytes per point; 100 points make 600 bytes and an 800-character Base64 string.
		byte[] bytes = new byte[nextAddPathPointPosition * 6];
		for (int i = 0; i < nextAddPathPointPosition; i++)
		{
			path[i].addConstructBytes(bytes, i * 6);
		}
		return Convert.ToBase64String(bytes);
	}

	public static PathPoint[] pointsFromString(string from)
	{
		byte[] bytes = Convert.FromBase64String(from);
		// Trailing bytes too few for a whole point are dropped.
		PathPoint[] points = new PathPoint[bytes.Length / 6];
		for (int i = 0; i < points.Length; i++)
		{
			points[i] = new PathPoint();
			points[i].readConstructBytes(bytes, i * 6);
		}
		return points;
	}

	public static PathPoint[] pointsFromInts(int[] from)
	{
		// Each int is cut to its low byte, so the values must be in 0 to 255.
		return pointsFromString(Convert.ToBase64String(System.Array.ConvertAll(from, i => (byte)i)));
	}

	public void trim()
	{
	}

	public void resetMaxArrowAmount(int to)
	{
		arrows.generateObjects(to);
		// Re-places arrows from point 0, using the prototype's material tinted to the player
		// colour.
		drawVisiblePathUntilArrowsLeft(0, arrows.pathObjectPrototype.renderer.material);
	}

	public void clearArrows()
	{
	}

	public void useSavedPath(PathPoint[] points)
	{
		// The given array replaces the route as is, and its length becomes the path length.
		path = points;
		nextAddPathPointPosition = points.Length;
	}

	public void completeSavedPath()
	{
	}

	private void drawVisiblePathUntilArrowsLeft(int fromPointIndex, Material material)
	{
		material.color = arrowColor;
		arrows.setMaterialOfObjects(material);
		nextArrowPathIndex = fromPointIndex;
		// Places arrows from fromPointIndex until the pool reports none left or the path ends.
		// nextArrowPathIndex then marks the first point without an arrow.
		while (useArrows && nextArrowPathIndex < nextAddPathPointPosition && arrows.placeNextObject(path[nextArrowPathIndex++].position))
		{
		}
	}

	public void moveLastArrowToFirst()
	{
		if (useArrows && nextArrowPathIndex < nextAddPathPointPosition)
		{
			// Places one arrow at the next point that has none.
			arrows.placeNextObject(path[nextArrowPathIndex++].position);
		}
	}

	public void removeLapPoints(int lap)
	{
		// Compacts in place and keeps the other points in order; laps 1, 1, 2, 2 with lap 2
		// removed leaves length 2. One arrow is hidden per removed point.
		int kept = 0;
		for (int i = 0; i < nextAddPathPointPosition; i++)
		{
			if (path[i].lap != lap)
			{
				path[kept++] = path[i];
			}
			else if (useArrows)
			{
				arrows.hideNextObject();
			}
		}
		nextAddPathPointPosition = kept;
	}

	public void print(int playerIndex)
	{
	}
}
