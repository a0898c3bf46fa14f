using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GPSLocationTool : MonoBehaviour
{
	private static int MAX_WAIT_TIME_FOR_SERVICE_INIT;

	public static float longitude;

	public static float latitude;

	public static float altitude;

	public IEnumerator locate()
	{
		iPhoneSettings.StartLocationServiceUpdates();
		for (float t = 0f; iPhoneSettings.locationServiceStatus == LocationServiceStatus.Initializing && t < MAX_WAIT_TIME_FOR_SERVICE_INIT; t += Time.deltaTime)
		{
			yield return null;
		}
		if (iPhoneSettings.locationServiceStatus == LocationServiceStatus.Running)
		{
			latitude = iPhoneInput.lastLocation.latitude;
			longitude = iPhoneInput.lastLocation.longitude;
			altitude = iPhoneInput.lastLocation.altitude;
			SendMessage("locationAvailable");
		}
		else
		{
			SendMessage("locationDenied");
		}
	}

	public void Main()
	{
	}
}
