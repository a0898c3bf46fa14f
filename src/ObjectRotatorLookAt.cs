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
	}

	public void Main()
	{
	}
}
