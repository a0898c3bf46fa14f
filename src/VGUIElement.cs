/*
 * Base for VGUI components: caches the transform and switches the whole GameObject hierarchy on or
 * off.
 */
using System;
using UnityEngine;

[Serializable]
public class VGUIElement : MonoBehaviour
{
	/// <summary>
	/// Shared by every VGUI element and set while a button's message is pending; each element's
	/// Awake clears it.
	/// </summary>
	protected static bool blockingButtonPressed;

	protected Transform t;

	protected int runningCoRoutinesAmount;

	public virtual void Awake()
	{
		t = transform;
		blockingButtonPressed = false;
	}

	public void activate()
	{
		setActive(true);
	}

	public void deactivate()
	{
		setActive(false);
	}

	public void setActive(bool to)
	{
		gameObject.SetActiveRecursively(to);
	}

	public virtual void Main()
	{
	}
}
