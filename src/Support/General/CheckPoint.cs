/*
 * Marks one track point that reports to its listener the first time it is reached. It can be
 * reached in three ways: the object given to setTriggerer enters its trigger collider, mouse input
 * arrives while the matching flag is set, or OnManualFire is called. Once it fires it stays
 * latched until reset, so the listener set by setListener hears it once per reset. setIndex and
 * setListener must be called before any trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckPoint : MonoBehaviour
{
	private int pointIndex;

	private CheckPointListener listenerRef;

	private bool triggered;

	private GameObject triggererRef;

	public bool allowMouseDownTriggering;

	public bool allowMouseDragTriggering;

	public void Awake()
	{
		reset();
	}

	public void setIndex(int index)
	{
		pointIndex = index;
	}

	public int getIndex()
	{
		return pointIndex;
	}

	public void setTriggerer(GameObject trigger)
	{
		triggererRef = trigger;
	}

	public void setListener(CheckPointListener listener)
	{
		listenerRef = listener;
	}

	public void OnMouseDown(Vector3 at)
	{
		if (allowMouseDownTriggering)
		{
			trigger(at);
		}
	}

	public void OnMouseDrag(Vector3 at)
	{
		if (allowMouseDragTriggering)
		{
			trigger(at);
		}
	}

	public void OnManualFire(Vector3 at)
	{
		trigger(at);
	}

	/// <summary>
	/// Only the object given to setTriggerer counts, and any other collider entering is ignored.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		if (other.gameObject == triggererRef)
		{
			trigger(other.transform.position);
		}
	}

	public void trigger(Vector3 atPos)
	{
		// Latch: later triggers are ignored until reset runs.
		if (!triggered)
		{
			triggered = true;
			// The listener must be set first, or this call throws.
			listenerRef.checkPointTriggered(this);
		}
	}

	public void reset()
	{
		triggered = false;
	}
}
