/*
 * Inspector settings for a camera-attached line: point count, width and a draw toggle; a Camera is
 * required on the same object.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(Camera))]
public class VectorLine : MonoBehaviour
{
	public int numberOfPoints;

	public int lineWidth;

	public bool drawLines;

	private Material lineMaterial;

	public void Awake()
	{
	}

	public void OnPostRender()
	{
	}

	public void OnApplicationQuit()
	{
	}
}
