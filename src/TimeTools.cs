/*
 * Formats seconds as minutes:seconds with two decimals, so 75.5 gives "1:15.50".
 */
using System;

[Serializable]
public class TimeTools
{
	public void Main()
	{
	}

	public static string formatTime(float seconds)
	{
		return (int)(seconds / 60) + ":" + (seconds % 60).ToString("00.00");
	}
}
