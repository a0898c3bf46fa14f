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

	public void Start()
	{
	}

	public void FixedUpdate()
	{
	}
}
