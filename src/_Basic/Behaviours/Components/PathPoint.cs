/*
 * One route point with position, speed and lap, plus the fixed 6-byte encoding Path uses to store
 * routes as strings.
 */
using System;
using UnityEngine;

[Serializable]
public class PathPoint
{
	public Vector3 position;

	public bool hasArrow;

	public int speed;

	public int lap;

	public void addConstructBytes(byte[] to, int pos)
	{
		// Bytes 0 to 3 hold x and z rounded to 16-bit integers in the machine's byte order, so x
		// 240.6 is stored as 241. y and hasArrow are not stored.
		BitConverter.GetBytes((short)Math.Round(position.x)).CopyTo(to, pos);
		BitConverter.GetBytes((short)Math.Round(position.z)).CopyTo(to, pos + 2);
		// Speed and lap keep only their low byte, so values above 255 wrap.
		to[pos + 4] = (byte)speed;
		to[pos + 5] = (byte)lap;
	}

	public void readConstructBytes(byte[] from, int pos)
	{
		// y always comes back as 0.
		position = new Vector3(BitConverter.ToInt16(from, pos), 0, BitConverter.ToInt16(from, pos + 2));
		speed = from[pos + 4];
		lap = from[pos + 5];
	}
}
