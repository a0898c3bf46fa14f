using System;

[Serializable]
public class TimeTools
{
	public void Main()
	{
	}
}
