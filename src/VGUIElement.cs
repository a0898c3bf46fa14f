using System;
using UnityEngine;

[Serializable]
public class VGUIElement : MonoBehaviour
{
	protected static bool blockingButtonPressed;

	protected Transform t;

	protected int runningCoRoutinesAmount;

	public virtual void Awake()
	{
	}

	public void activate()
	{
	}

	public void deactivate()
	{
	}

	public void setActive(bool to)
	{
	}

	public virtual void Main()
	{
	}
}
