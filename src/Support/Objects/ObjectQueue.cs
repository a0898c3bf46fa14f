using System;
using UnityEngine;

[Serializable]
public class ObjectQueue : MonoBehaviour
{
	public GameObject pathObjectPrototype;

	public double minimumDistanceBetweenObjects;

	public int alphaArrowAmountAtEnd;

	public int alphaArrowAmountAtStart;

	private double lastObjectIndex;

	private GameObject[] objects;

	private bool hiddenObjectsAvailable;

	public void generateObjects(int amount)
	{
	}

	public void setMaterialOfObjects(Material to)
	{
	}

	public void hideNextObject()
	{
	}

	public void hideAll()
	{
	}
}
