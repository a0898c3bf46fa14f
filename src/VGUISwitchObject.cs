using System;
using UnityEngine;

[Serializable]
public class VGUISwitchObject : VGUIElement
{
	public GameObject firstActiveObject;

	private GameObject activeObject;

	public override void Awake()
	{
	}

	public void hideAll()
	{
	}

	public void showAll()
	{
	}

	public void switchTo(GameObject to)
	{
	}

	public void show(GameObject go)
	{
	}

	public void hide(GameObject go)
	{
	}

	public void show(VGUIElement e)
	{
	}

	public void hide(VGUIElement e)
	{
	}

	public void switchNext()
	{
	}

	public void switchPrevious()
	{
	}

	public override void Main()
	{
	}
}
