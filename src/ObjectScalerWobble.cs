using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class ObjectScalerWobble : MonoBehaviour
{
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
