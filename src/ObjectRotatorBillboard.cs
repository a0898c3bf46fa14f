/*
 * Each frame copies the main camera's rotation, cached in Awake, onto this object so it faces the
 * view, also in edit mode; updates pause while no camera sees its renderer.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class ObjectRotatorBillboard : MonoBehaviour
{
	private Camera cam;

	public void Awake()
	{
		cam = Camera.main;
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
		transform.rotation = cam.transform.rotation;
	}

	public void Main()
	{
	}
}
