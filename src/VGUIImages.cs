/*
 * Sets the material of the separately assigned rend, either from images by index or to a given
 * material.
 */
using System;
using UnityEngine;

[Serializable]
public class VGUIImages : VGUIImage
{
	public Material[] images;

	public Renderer rend;

	public void setImage(int index)
	{
		setImageTo(images[index]);
	}

	public void setImageTo(Material mat)
	{
		rend.material = mat;
	}

	public override void Main()
	{
	}
}
