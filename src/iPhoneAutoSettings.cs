/*
 * On Awake, applies the inspector's screen orientation, and whether the screen may darken, to
 * iPhoneSettings.
 */
using System;
using UnityEngine;

[Serializable]
public class iPhoneAutoSettings : MonoBehaviour
{
	public iPhoneScreenOrientation screenOrientation;

	public bool canDarken;

	public void Awake()
	{
		iPhoneSettings.screenOrientation = screenOrientation;
		iPhoneSettings.screenCanDarken = canDarken;
	}

	public void Main()
	{
	}
}
