/*
 * Draws straight pixel lines on a screen-sized texture shown on this object's material: StartLine
 * sets the start point and colour, and each ContinueLine plots toward a new point, which becomes
 * the next start.
 */
using System;
using UnityEngine;

[Serializable]
public class LineTexture : MonoBehaviour
{
	private Texture2D tex;

	private Vector3 last;

	private Color color;

	public void Awake()
	{
		tex = new Texture2D(Screen.width, Screen.height);
		renderer.material.mainTexture = tex;
	}

	public void Clear()
	{
		tex.SetPixels(new Color[Screen.width * Screen.height]);
		tex.Apply();
	}

	public void StartLine(Vector2 from, Color color)
	{
		last = from;
		this.color = color;
	}

	public void ContinueLine(Vector2 to)
	{
		Vector3 d = (Vector3)to - last;
		// n is the longer axis span plus one, so a move of (3,1) makes 4 SetPixel calls.
		float n = Math.Max(Math.Abs(d.x), Math.Abs(d.y)) + 1;
		for (int i = 0; i < n; i++)
		{
			tex.SetPixel((int)(last.x + d.x * i / n), (int)(last.y + d.y * i / n), color);
		}
		tex.Apply();
		last = to;
	}
}
