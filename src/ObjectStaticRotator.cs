using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class ObjectStaticRotator : MonoBehaviour
{
	public void Update()
	{
	}

	public void Main()
	{
	}
}
