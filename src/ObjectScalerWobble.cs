/*
 * While visible, scales the object between 90% and 110% of its Awake-time scale by 1 + sin(4 ×
 * time) × 0.1, one full pulse about every 1.57 seconds.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class ObjectScalerWobble : MonoBehaviour
{
	private Vector3 startScale;

	public void Awake()
	{
		startScale = transform.localScale;
	}

	public void OnBecameVisible()
	{
		enabled = true;
	}

	public void OnBecameInvisible()
	{
		enabled = false;
	}

	public void Update()
	{
		transform.localScale = startScale * (float)(1 + Math.Sin(Time.time * 4) * 0.1);
	}

	public void Main()
	{
	}
}
