/*
 * Declares a serializable class whose only member, Main, does nothing.
 */
using System;

[Serializable]
public class MeshTools
{
	public void Main()
	{
	}
}
