using System;

[Serializable]
public class PathPoint
{
	public bool hasArrow;

	public int speed;

	public int lap;

	public void addConstructBytes(byte[] to, int pos)
	{
	}

	public void readConstructBytes(byte[] from, int pos)
	{
	}
}
