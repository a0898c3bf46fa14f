/*
 * Shows one child at a time: switchTo hides every direct child and activates the chosen object,
 * and next and previous step through the children in order, wrapping around.
 */
using System;
using UnityEngine;

[Serializable]
public class VGUISwitchObject : VGUIElement
{
	public GameObject firstActiveObject;

	private GameObject activeObject;

	public override void Awake()
	{
		base.Awake();
		switchTo(firstActiveObject);
	}

	public void hideAll()
	{
		for (int i = 0; i < t.childCount; i++)
		{
			hide(t.GetChild(i).gameObject);
		}
	}

	public void showAll()
	{
		show(gameObject);
	}

	public void switchTo(GameObject to)
	{
		hideAll();
		show(to);
		activeObject = to;
	}

	public void show(GameObject go)
	{
		go.SetActiveRecursively(true);
	}

	public void hide(GameObject go)
	{
		go.SetActiveRecursively(false);
	}

	public void show(VGUIElement e)
	{
		e.activate();
	}

	public void hide(VGUIElement e)
	{
		e.deactivate();
	}

	public void switchNext()
	{
		switchTo(t.GetChild((getActiveIndex() + 1) % t.childCount).gameObject);
	}

	public void switchPrevious()
	{
		// Adding childCount keeps the index non-negative: from child 0 of 3 it goes to (0 + 2) % 3
		// = 2.
		switchTo(t.GetChild((getActiveIndex() + t.childCount - 1) % t.childCount).gameObject);
	}

	/// <summary>
	/// Scans direct children for activeObject, so the active object must be one of them.
	/// </summary>
	private int getActiveIndex()
	{
		int i = 0;
		while (t.GetChild(i).gameObject != activeObject)
		{
			i++;
		}
		return i;
	}

	public override void Main()
	{
	}
}
