using System;
using UnityEngine;

[Serializable]
public class RayCastTools
{
	public static void ifHitInvoke(Ray ray, float depth, string methodName, int layerMask)
	{
	}

	public void Main()
	{
	}
}
