/*
 * Each frame, also in edit mode, moves this object to the average position of the centerTo
 * transforms, turns it toward lookAt, and points its up direction from the new position toward
 * lookUp.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class ObjectRotatorLookAt : MonoBehaviour
{
	public Transform[] centerTo;

	public Transform lookAt;

	public Transform lookUp;

	public void Update()
	{
		Vector3 center = Vector3.zero;
		for (int i = 0; i < centerTo.Length; i++)
		{
			center += centerTo[i].position;
		}
		transform.position = center * (1f / centerTo.Length);
		transform.LookAt(lookAt, lookUp.position - transform.position);
	}

	public void Main()
	{
	}
}
