using System;
using UnityEngine;

[Serializable]
public class MovietextureScript : MonoBehaviour
{
	public bool playOnAwake;

	public bool loop;

	public bool playSound;

	public Material lowQualityMaterial;

	public void Awake()
	{
	}

	public void play()
	{
	}

	public void Main()
	{
	}
}
