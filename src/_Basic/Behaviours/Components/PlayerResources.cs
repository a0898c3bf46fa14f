/*
 * Holds one player's car and path and steers the car along the path while driving. Each physics
 * step it advances past points the car has reached, aims at a blend of the current point and a
 * later one, sets gas from the point's speed, reports new laps to the runner, and puts back a
 * stuck car. The sequence is prepareDrive, then startDrive, then fixedUpdate every step until the
 * last point is reached. endDrive then reports the finish to the drive state.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerResources
{
	/// <summary>
	/// Used through its square root, about 71.2, as the distance at which a point counts as
	/// reached.
	/// </summary>
	private static float TARGET_MIN_DIST_TO_CAR;

	public static float MINIMUM_GAS;

	private static float SECOND_TARGET_POINT_BIAS;

	private static float FIRST_TARGET_POINT_WEIGHT;

	private Car car;

	private Car carProto;

	private Transform carParent;

	private Path path;

	private int pathIndex;

	private Transform startPosition;

	private GameScreenRunner runner;

	private float startTime;

	private float endTime;

	private float replaceTime;

	private bool driving;

	private int currentDriveLap;

	private int index;

	public PlayerResources(int index, GameScreenRunner runner, Car carProto, Transform start, bool useArrows, ObjectQueue arrowProto, Color arrowColor, Transform parent)
	{
		this.index = index;
		this.runner = runner;
		startPosition = start;
		carParent = parent;
		path = new Path(runner, useArrows, arrowProto, arrowColor);
		initNewCar(carProto);
	}

	static PlayerResources()
	{
		TARGET_MIN_DIST_TO_CAR = 5075f;
		MINIMUM_GAS = 0.06f;
		SECOND_TARGET_POINT_BIAS = 3f;
		FIRST_TARGET_POINT_WEIGHT = 0.9f;
	}

	public void initNewCar(Car carProto)
	{
		car = UnityEngine.Object.Instantiate(carProto);
		car.transform.parent = carParent;
		car.setRunner(runner);
		car.setBody(index);
		placeCar();
	}

	public void placeCar()
	{
		car.setStartPosition(startPosition);
		// A placed car is passive, so it brakes and ignores gas until startDrive.
		car.setPassive();
	}

	public void hideCar()
	{
	}

	public void setReplaceTime(float to)
	{
		replaceTime = to;
	}

	public void ignoreCollisionsWith(PlayerResources[] pr)
	{
		foreach (PlayerResources other in pr)
		{
			// Skips itself; each other car's collider is ignored from this car's side.
			if (other != this)
			{
				car.ignoreCollisionWith(other.car.collider);
			}
		}
	}

	public void prepareDrive()
	{
		path.initDriveStartArrows();
		pathIndex = 0;
		currentDriveLap = 1;
		placeCar();
	}

	public void startDrive()
	{
		startTime = Time.time;
		driving = true;
		car.setActive();
	}

	public void fixedUpdate()
	{
		if (!driving)
		{
			return;
		}
		Vector3 carPos = car.transform.position;
		// Advances past every point within about 71.2 units, but never beyond the last one; each
		// step also moves the arrow display on by one.
		while (pathIndex < path.getLength() - 1 && (path.getPoint(pathIndex).position - carPos).magnitude < Math.Sqrt(TARGET_MIN_DIST_TO_CAR))
		{
			pathIndex++;
			path.moveLastArrowToFirst();
		}
		PathPoint point = path.getPoint(pathIndex);
		PathPoint second = path.getPoint(Math.Min(pathIndex + (int)SECOND_TARGET_POINT_BIAS, path.getLength() - 1));
		// The target is 90% of the current point plus 10% of the point 3 ahead; points at x 0 and
		// x 10 give x 1.
		car.setTarget(point.position * FIRST_TARGET_POINT_WEIGHT + second.position * (1f - FIRST_TARGET_POINT_WEIGHT));
		// Gas target is speed/150, at least 0.06, so speed 150 means full gas.
		car.slideGas(Math.Max(MINIMUM_GAS, point.speed / 150f));
		// Lap reports only rise, following the path's lap numbers.
		if (point.lap > currentDriveLap)
		{
			currentDriveLap = point.lap;
			runner.playerDrivesLap(currentDriveLap);
		}
		// A stuck car is moved onto the current point, facing the point 3 ahead, and then left
		// alone for 7 seconds.
		if (car.isStuck() && Time.time > replaceTime)
		{
			car.transform.position = point.position;
			car.transform.rotation = Quaternion.LookRotation(second.position - point.position);
			setReplaceTime(Time.time + Car.STUCK_DETECT_TIME);
		}
		// Finishing needs both the last index and being within range of the last point.
		if (pathIndex == path.getLength() - 1 && (point.position - carPos).magnitude < Math.Sqrt(TARGET_MIN_DIST_TO_CAR))
		{
			endDrive();
		}
	}

	public void endDrive()
	{
		endTime = Time.time;
		driving = false;
		car.setParkTarget();
		car.fadeEffectSound();
		runner.STATE_DRIVE.playerFinished(this);
	}

	public Path getPath()
	{
		return path;
	}

	public float getTime()
	{
		// While driving this is float.MaxValue, so unfinished players sort last; before startDrive
		// it is 0.
		return driving ? float.MaxValue : endTime - startTime;
	}

	public int getIndex()
	{
		return index;
	}

	public bool isDriving()
	{
		return driving;
	}
}
