using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class VGUIText : VGUIElement
{
	public string text;

	private TextMesh textMesh;

	public bool convertToCapital;

	private void findTextMesh()
	{
	}

	public override void Awake()
	{
	}

	public void setText(string to)
	{
	}

	public override void Main()
	{
	}
}
