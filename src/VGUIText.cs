/*
 * Shows text on this object's TextMesh, optionally upper-cased, also in edit mode; setText also
 * stores the shown string in text.
 */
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
		textMesh = GetComponent<TextMesh>();
	}

	public override void Awake()
	{
		base.Awake();
		findTextMesh();
	}

	public void setText(string to)
	{
		text = convertToCapital ? to.ToUpper() : to;
		textMesh.text = text;
	}

	public override void Main()
	{
	}
}
