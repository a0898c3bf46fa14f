using System;
using UnityEngine;

[Serializable]
public class VGUIImage : VGUIElement
{
	private Renderer imageRendered;

	private void findRenderer()
	{
	}

	public void setMaterial(Material to)
	{
	}

	public override void Main()
	{
	}
}
