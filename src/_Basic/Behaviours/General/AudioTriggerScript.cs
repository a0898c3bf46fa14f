/*
 * Stops an audio source when one given collider enters this object's trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class AudioTriggerScript : MonoBehaviour
{
	public Collider colTo;

	public AudioSource stopSource;

	public void OnTriggerEnter(Collider other)
	{
		if (other == colTo)
		{
			stopSource.Stop();
		}
	}
}
