/*
 * Declares a serializable MonoBehaviour whose only member, Main, does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class VGUIButtonValueReceiver : MonoBehaviour
{
	public void Main()
	{
	}
}
