/*
 * Turns the left mouse button's state into OnMouseDown, OnMouseDrag and OnMouseUp message names,
 * each passed with a Camera.main screen ray to RayCastTools.ifHitInvoke under the configured depth
 * and layer mask. Either Update or FixedUpdate drives simulateDragging, chosen by
 * fixedUpdateDragging, so one pass runs per frame or per physics step. The pointer position from
 * the previous pass is carried in lastPoint for the optional 3D drag ray.
 */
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

	/// <summary>
	/// Seeded in Awake so the first drag pass has a previous position to measure from.
	/// </summary>
	private Vector2 lastPoint;

	public void Awake()
	{
		lastPoint = Input.mousePosition;
	}

	public void Update()
	{
		if (!fixedUpdateDragging)
		{
			simulateDragging();
		}
	}

	public void FixedUpdate()
	{
		if (fixedUpdateDragging)
		{
			simulateDragging();
		}
	}

	private void simulateDragging()
	{
		Vector2 point = Input.mousePosition;
		if (Input.GetMouseButtonDown(0))
		{
			simulateMouseDownAt(point);
		}
		else if (Input.GetMouseButton(0))
		{
			// The 3D ray is sent in addition to the point ray below, so one drag pass can produce
			// two OnMouseDrag invocations.
			if (simulateDraggingWith3DRays)
			{
				simulateMouseDrag3DRay(lastPoint, point);
			}
			simulateMouseDragAt(point);
		}
		else if (Input.GetMouseButtonUp(0))
		{
			simulateMouseUpAt(point);
		}
		// Updated on every pass, even with no button held, so the next drag starts from the latest
		// pointer position.
		lastPoint = point;
	}

	public void simulateMouseDragAt(Vector2 point)
	{
		RayCastTools.ifHitInvoke(Camera.main.ScreenPointToRay(point), rayDepth, "OnMouseDrag", layerMaskOfColliders);
	}

	public void simulateMouseUpAt(Vector2 point)
	{
		RayCastTools.ifHitInvoke(Camera.main.ScreenPointToRay(point), rayDepth, "OnMouseUp", layerMaskOfColliders);
	}

	public void simulateMouseDownAt(Vector2 point)
	{
		RayCastTools.ifHitInvoke(Camera.main.ScreenPointToRay(point), rayDepth, "OnMouseDown", layerMaskOfColliders);
	}

	public void simulateMouseDrag3DRay(Vector2 from2, Vector2 to2)
	{
		Vector3 from = Camera.main.ScreenPointToRay(from2).origin;
		// The direction's length becomes the ray depth, so the cast spans exactly the
		// previous-to-current segment.
		Vector3 direction = Camera.main.ScreenPointToRay(to2).origin - from;
		// Applied after the direction is computed, so the ray starts at the marker's height
		// without changing its direction.
		from.y = markerLeftTop.position.y;
		simulateMouseDrag3DRay(new Ray(from, direction), direction.magnitude);
	}

	private void simulateMouseDrag3DRay(Ray ray, float depth)
	{
		RayCastTools.ifHitInvoke(ray, depth, "OnMouseDrag", layerMaskOfColliders);
	}

	public void Main()
	{
	}
}
