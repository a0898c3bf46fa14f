/*
 * Rotates the object each frame by speed degrees per second around each axis, also in edit mode.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class ObjectStaticRotator : MonoBehaviour
{
	public Vector3 speed;

	public void Update()
	{
		transform.Rotate(speed * Time.deltaTime);
	}

	public void Main()
	{
	}
}
