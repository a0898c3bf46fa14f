using System;
using UnityEngine;

[Serializable]
public class IPhoneMouseEmulator : MonoBehaviour
{
	public float rayDepth;

	public int layerMaskOfColliders;

	public bool simulateDraggingWithUpdateRays;

	public bool simulateDraggingWith3DRays;

	public bool fixedUpdateDragging;

	public Transform markerLeftTop;

	public Transform markerRightBottom;

	public void Awake()
	{
	}

	public void Update()
	{
	}

	public void FixedUpdate()
	{
	}

	private void simulateDragging()
	{
	}

	public void simulateMouseDragAt(Vector2 point)
	{
	}

	public void simulateMouseUpAt(Vector2 point)
	{
	}

	public void simulateMouseDownAt(Vector2 point)
	{
	}

	public void simulateMouseDrag3DRay(Vector2 from2, Vector2 to2)
	{
	}

	private void simulateMouseDrag3DRay(Ray ray, float depth)
	{
	}

	public void Main()
	{
	}
}
