/*
 * Sends methodName, with the hit point as argument, to each collider the ray hits within depth on
 * layerMask layers.
 */
using System;
using UnityEngine;

[Serializable]
public class RayCastTools
{
	public static void ifHitInvoke(Ray ray, float depth, string methodName, int layerMask)
	{
		foreach (RaycastHit hit in Physics.RaycastAll(ray, depth, layerMask))
		{
			hit.collider.SendMessage(methodName, hit.point);
		}
	}

	public void Main()
	{
	}
}
