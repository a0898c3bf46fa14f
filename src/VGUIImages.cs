using System;
using UnityEngine;

[Serializable]
public class VGUIImages : VGUIImage
{
	public Material[] images;

	public Renderer rend;

	public void setImage(int index)
	{
	}

	public void setImageTo(Material mat)
	{
	}

	public override void Main()
	{
	}
}
