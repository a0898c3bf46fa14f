using System;
using UnityEngine;

[Serializable]
public enum VGUIImageInvokerValueType
{
	none,
	@int,
	@string,
	boolean
}

[Serializable]
public class VGUIImageInvoker : VGUIImage
{
	public GameObject invokeObject;

	public string invokeMethod;

	public float invokeTime;

	public VGUIImageInvokerValueType valueType;

	public int intValue;

	public string stringValue;

	public bool booleanValue;

	public void cancelPendingInvoke()
	{
	}

	public void immediatePendingInvoke()
	{
	}

	private void executeInvoke()
	{
	}

	public override void Main()
	{
	}
}
