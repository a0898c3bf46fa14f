using System;
using UnityEngine;

[Serializable]
public class LineTexture : MonoBehaviour
{
	private Texture2D tex;

	public void Awake()
	{
	}

	public void Clear()
	{
	}

	public void StartLine(Vector2 from, Color color)
	{
	}

	public void ContinueLine(Vector2 to)
	{
	}
}
