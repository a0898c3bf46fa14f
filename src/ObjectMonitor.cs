/*
 * Declares a GUI component with a static row height and static entry points for printing the names
 * of textures, meshes and audio clips.
 */
using System;
using UnityEngine;

[Serializable]
public class ObjectMonitor : MonoBehaviour
{
	public static int ROW_HEIGHT;

	public void Awake()
	{
	}

	public void OnGUI()
	{
	}

	public static void printTextureNames()
	{
	}

	public static void printMeshNames()
	{
	}

	public static void printAudioClipNames()
	{
	}

	public void Main()
	{
	}
}
