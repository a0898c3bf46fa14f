using System;
using UnityEngine;

[Serializable]
public class CheckPointManager : CheckPointListener
{
	public CheckPoint[] checkPoints;

	public int lapAmount;

	public GameObject listenerRef;

	public bool autoSearchCheckpointsFromChilds;

	public string autoSearchCheckpointNamePrefix;

	private int nextCheckPointIndex;

	private int currentLap;

	public bool ignoreFirstLapCheckpoint;

	public void Awake()
	{
	}

	public void fireWithLine(Vector3 from, Vector3 to, int layerMask)
	{
	}

	public void setListener(GameObject listener)
	{
	}

	public void setTriggerer(GameObject @object)
	{
	}

	public void activateAll()
	{
	}

	public void deactivateAll()
	{
	}

	public void deactivateAllButNextFirstAndLast()
	{
	}

	public void resetForLap()
	{
	}

	public override void checkPointTriggered(CheckPoint cp)
	{
	}
}
