/*
 * Sets the material on this object's own renderer, looking that renderer up again before each
 * change.
 */
using System;
using UnityEngine;

[Serializable]
public class VGUIImage : VGUIElement
{
	private Renderer imageRendered;

	private void findRenderer()
	{
		imageRendered = renderer;
	}

	public void setMaterial(Material to)
	{
		findRenderer();
		imageRendered.material = to;
	}

	public override void Main()
	{
	}
}
