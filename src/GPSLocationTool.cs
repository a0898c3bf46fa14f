/*
 * Exposes longitude, latitude and altitude as static fields readable anywhere without an instance.
 */
using System;
using UnityEngine;

[Serializable]
public class GPSLocationTool : MonoBehaviour
{
	private static int MAX_WAIT_TIME_FOR_SERVICE_INIT;

	public static float longitude;

	public static float latitude;

	public static float altitude;

	public void Main()
	{
	}
}
