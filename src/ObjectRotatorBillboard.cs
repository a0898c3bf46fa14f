using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class ObjectRotatorBillboard : MonoBehaviour
{
	private Camera cam;

	public void Awake()
	{
	}

	public void OnBecameVisible()
	{
	}

	public void OnBecameInvisible()
	{
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
