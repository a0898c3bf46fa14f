using System;
using UnityEngine;

[Serializable]
public class iPhoneAutoSettings : MonoBehaviour
{
	public iPhoneScreenOrientation screenOrientation;

	public bool canDarken;

	public void Awake()
	{
	}

	public void Main()
	{
	}
}
