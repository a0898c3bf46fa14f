/*
 * Builds a flat ribbon mesh along a sequence of points. Each point adds two vertices, offset
 * sideways in the XZ plane by half the line width. Each added point joins the previous pair with
 * two triangles. startFrom must come first to clear the mesh, and closePoint links the last pair
 * back to the first to close a loop.
 */
using System;
using System.Linq;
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

	private Vector3 lastPoint;

	static LineBillboardRenderer()
	{
	}

	public void Awake()
	{
		mesh = filter.mesh;
	}

	public void startFrom(Vector3 point)
	{
		mesh.Clear();
		triangles = new int[0];
		pointAmount = 0;
		lastPoint = point;
		initPoint(point);
	}

	public void addPoint(Vector3 point)
	{
		initPoint(point);
		// First vertex of the previous pair: after the second point pointAmount is 2, so i is 0
		// and the quad uses vertices 0 to 3.
		int i = (int)pointAmount * 2 - 4;
		triangles = triangles.Concat(new[] { i, i + 1, i + 2, i + 1, i + 3, i + 2 }).ToArray();
		mesh.triangles = triangles;
	}

	public void initPoint(Vector3 point)
	{
		// Perpendicular to the step from the last point. For the first point lastPoint equals
		// point, so the side vector is zero and both vertices coincide.
		Vector3 side = new Vector3(lastPoint.z - point.z, 0, point.x - lastPoint.x).normalized * (float)(lineWidth / 2);
		mesh.vertices = mesh.vertices.Concat(new[] { point + side, point - side }).ToArray();
		lastPoint = point;
		pointAmount++;
	}

	public void closePoint()
	{
		int i = (int)pointAmount * 2 - 2;
		// Joins the last pair (i, i+1) to the first pair (0, 1) in a separate array, so triangles
		// stays open and later addPoint calls extend it without the closing quad.
		newTriangles = triangles.Concat(new[] { i, i + 1, 0, i + 1, 1, 0 }).ToArray();
		mesh.triangles = newTriangles;
	}
}
