using System;

[Serializable]
public class PlayerPrefsTool
{
	public static void SetBool(string name, bool value)
	{
	}

	public static void SetStringArray()
	{
	}

	public static void SetFloatArray()
	{
	}

	public void Main()
	{
	}
}
