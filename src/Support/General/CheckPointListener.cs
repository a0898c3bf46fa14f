/*
 * Base receiver for checkpoint and lap events; every method is a virtual no-op that subclasses
 * override as needed.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckPointListener : MonoBehaviour
{
	public virtual void checkPointTriggered(CheckPoint @object)
	{
	}

	public virtual void checkPointNonTriggerVisit(CheckPoint @object)
	{
	}

	public virtual void lapComplete(int lapNumber)
	{
	}

	public virtual void lapNotAllCheckpointsVisited(int lapNumber)
	{
	}

	public virtual void lastCheckPoint(int completeLaps)
	{
	}
}
