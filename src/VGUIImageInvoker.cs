/*
 * Sends invokeMethod to invokeObject with a value chosen by valueType, either on a schedule or at
 * once, and clears the shared button block when the message fires or is cancelled.
 */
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
		CancelInvoke("executeInvoke");
		blockingButtonPressed = false;
	}

	public void immediatePendingInvoke()
	{
		CancelInvoke("executeInvoke");
		executeInvoke();
	}

	private void executeInvoke()
	{
		blockingButtonPressed = false;
		// Array order matches the enum: valueType @string (2) selects stringValue, and none (0)
		// sends null.
		object[] values = { null, intValue, stringValue, booleanValue };
		invokeObject.SendMessage(invokeMethod, values[(int)valueType]);
	}

	public override void Main()
	{
	}
}
