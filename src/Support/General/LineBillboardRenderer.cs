using System;
using UnityEngine;

[Serializable]
public class LineBillboardRenderer : MonoBehaviour
{
	public MeshFilter filter;

	public double lineWidth;

	private double pointAmount;

	private Mesh mesh;

	private int[] triangles;

	private int[] newTriangles;

	static LineBillboardRenderer()
	{
	}

	public void Awake()
	{
	}

	public void startFrom(Vector3 point)
	{
	}

	public void addPoint(Vector3 point)
	{
	}

	public void initPoint(Vector3 point)
	{
	}

	public void closePoint()
	{
	}
}
