/*
 * Numbers a set of checkpoints, becomes their listener, and tracks which one must be hit next, so
 * a lap counts only when checkpoints are visited in order. The checkpoints come from the inspector
 * array or, when enabled, from child objects whose names start with a prefix, sorted by name.
 * Results go out as SendMessage calls on the GameObject passed to setListener, which must be set
 * before any checkpoint fires.
 */
using System;
using System.Linq;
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
		if (autoSearchCheckpointsFromChilds)
		{
			// OrderBy compares strings, so CP10 sorts before CP2; zero-padded names keep numeric
			// order. Array position becomes the checkpoint index.
			checkPoints = Enumerable.Range(0, transform.childCount).Select(transform.GetChild).Where(t => t.name.StartsWith(autoSearchCheckpointNamePrefix)).OrderBy(t => t.name).Select(t => t.GetComponent<CheckPoint>()).ToArray();
		}
		for (int i = 0; i < checkPoints.Length; i++)
		{
			checkPoints[i].setIndex(i);
			checkPoints[i].setListener(this);
		}
		// resetForLap leaves nextCheckPointIndex at 1; unless ignoreFirstLapCheckpoint is set, it
		// drops to 0 so the start checkpoint must be crossed first.
		resetForLap();
		if (!ignoreFirstLapCheckpoint)
		{
			nextCheckPointIndex = 0;
		}
		// currentLap starts at 0 when the start still has to be crossed (crossing it makes lap 1),
		// or at 1 when it is skipped.
		currentLap = nextCheckPointIndex;
	}

	public void fireWithLine(Vector3 from, Vector3 to, int layerMask)
	{
	}

	public void setListener(GameObject listener)
	{
		listenerRef = listener;
	}

	public void setTriggerer(GameObject @object)
	{
		foreach (CheckPoint cp in checkPoints)
		{
			cp.setTriggerer(@object);
		}
	}

	public void activateAll()
	{
	}

	public void deactivateAll()
	{
		foreach (CheckPoint cp in checkPoints)
		{
			cp.gameObject.active = false;
		}
	}

	public void deactivateAllButNextFirstAndLast()
	{
	}

	public void resetForLap()
	{
		foreach (CheckPoint cp in checkPoints)
		{
			cp.reset();
		}
		nextCheckPointIndex = 1;
	}

	public override void checkPointTriggered(CheckPoint cp)
	{
		int index = cp.getIndex();
		// The start checkpoint was hit while a later one was still expected, or after skipping
		// ahead. The incomplete lap is reported and the lap restarts.
		if (index == 0 && nextCheckPointIndex > 1)
		{
			listenerRef.SendMessage("lapNotAllCheckpointsVisited", currentLap);
			resetForLap();
		}
		else if (index != nextCheckPointIndex)
		{
			// Out of order: re-arm this checkpoint so it can fire again later.
			cp.reset();
			if (index > nextCheckPointIndex)
			{
				// Skipping ahead pushes next past the last index, so nothing matches until the
				// start, which then reports an incomplete lap. For example, with 5 checkpoints,
				// expecting 2 but hitting 3 sets next to 5.
				nextCheckPointIndex = checkPoints.Length;
			}
		}
		else
		{
			// Wraps so the start is expected after the last checkpoint; with 5 checkpoints,
			// hitting 4 gives 0.
			nextCheckPointIndex = (index + 1) % checkPoints.Length;
			if (index == 0)
			{
				currentLap++;
				// Crossing the start in order begins a new lap, re-arming all checkpoints and
				// setting next back to 1.
				resetForLap();
			}
			listenerRef.SendMessage("checkPointTriggered", cp);
			// With lapAmount 3 and the start crossed first, crossings give currentLap 1, 2, 3, 4.
			// Crossings 2 and 3 send lapComplete(1) and lapComplete(2). Crossing 4 exceeds
			// lapAmount and sends lastCheckPoint instead.
			if (index == 0 && currentLap > lapAmount)
			{
				listenerRef.SendMessage("lastCheckPoint", cp);
			}
			else if (index == 0 && currentLap > 1)
			{
				listenerRef.SendMessage("lapComplete", currentLap - 1);
			}
		}
	}
}
