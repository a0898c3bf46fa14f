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
	}

	public void setIndex(int index)
	{
	}

	public void setTriggerer(GameObject trigger)
	{
	}

	public void setListener(CheckPointListener listener)
	{
	}

	public void OnMouseDown(Vector3 at)
	{
	}

	public void OnMouseDrag(Vector3 at)
	{
	}

	public void OnManualFire(Vector3 at)
	{
	}

	public void OnTriggerEnter(Collider other)
	{
	}

	public void trigger(Vector3 atPos)
	{
	}

	public void reset()
	{
	}
}
