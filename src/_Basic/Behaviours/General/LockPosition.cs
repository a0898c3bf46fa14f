/*
 * Pins the chosen position axes and Euler rotation axes to their values at Start, reapplying them
 * every physics step.
 */
using System;
using UnityEngine;

[Serializable]
public class LockPosition : MonoBehaviour
{
	public bool lockX;

	public bool lockY;

	public bool lockZ;

	public bool lockXRot;

	public bool lockYRot;

	public bool lockZRot;

	private Vector3 startPos;

	private Vector3 startRot;

	public void Start()
	{
		// The reference values are taken once at Start.
		startPos = transform.position;
		startRot = transform.rotation.eulerAngles;
	}

	public void FixedUpdate()
	{
		Vector3 p = transform.position;
		Vector3 r = transform.rotation.eulerAngles;
		p.x = lockX ? startPos.x : p.x;
		p.y = lockY ? startPos.y : p.y;
		p.z = lockZ ? startPos.z : p.z;
		r.x = lockXRot ? startRot.x : r.x;
		r.y = lockYRot ? startRot.y : r.y;
		r.z = lockZRot ? startRot.z : r.z;
		transform.position = p;
		// Writing the transform each step overrides any physics motion on the locked axes.
		transform.rotation = Quaternion.Euler(r);
	}
}
