/*
 * Hides the object's renderer on Awake and leaves its other components, such as colliders, in
 * place.
 */
using System;
using UnityEngine;

[Serializable]
public class Obstacle : MonoBehaviour
{
	public Renderer rend;

	public void Awake()
	{
		rend.enabled = false;
	}
}
