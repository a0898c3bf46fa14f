using System;
using UnityEngine;

[Serializable]
public class PlayerResources
{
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
		this.carProto = carProto;
		startPosition = start;
		carParent = parent;
		path = new Path(runner, useArrows, arrowProto, arrowColor);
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
	}

	public void placeCar()
	{
	}

	public void hideCar()
	{
	}

	public void setReplaceTime(float to)
	{
	}

	public void ignoreCollisionsWith(PlayerResources[] pr)
	{
	}

	public void prepareDrive()
	{
	}

	public void startDrive()
	{
	}

	public void fixedUpdate()
	{
	}

	public void endDrive()
	{
	}

	public Path getPath()
	{
		return path;
	}
}
