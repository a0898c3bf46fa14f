/*
 * Keeps a fixed ring of copies of a prototype object that works as a trail. placeNextObject shows
 * the slot after the newest one, turns it to face away from the previous newest, and fades the
 * visible objects by age from both ends. hideNextObject hides the newest object and steps the
 * index back. generateObjects must run before the other methods, because they all index the array
 * it builds.
 */
using System;
using System.Linq;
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
		if (objects != null)
		{
			foreach (GameObject o in objects)
			{
				Destroy(o);
			}
		}
		objects = new GameObject[amount];
		for (int i = 0; i < amount; i++)
		{
			objects[i] = Instantiate(pathObjectPrototype);
		}
		hideAll();
	}

	public void setMaterialOfObjects(Material to)
	{
		foreach (GameObject o in objects)
		{
			o.renderer.material = new Material(to);
		}
	}

	public void hideNextObject()
	{
		objects[(int)lastObjectIndex].active = false;
		lastObjectIndex = (lastObjectIndex + objects.Length - 1) % objects.Length;
		hiddenObjectsAvailable = true;
	}

	public void hideAll()
	{
		foreach (GameObject o in objects)
		{
			o.active = false;
		}
		lastObjectIndex = objects.Length - 1;
		hiddenObjectsAvailable = true;
	}

	public bool placeNextObject(Vector3 position)
	{
		GameObject placed = objects[((int)lastObjectIndex + 1) % objects.Length];
		placed.transform.rotation = Quaternion.LookRotation(position - objects[(int)lastObjectIndex].transform.position);
		placed.transform.position = position;
		lastObjectIndex = (lastObjectIndex + 1) % objects.Length;
		placed.active = true;
		int visible = objects.Count(o => o.active);
		hiddenObjectsAvailable = visible < objects.Length;
		for (int i = 0; i < visible; i++)
		{
			Material m = objects[((int)lastObjectIndex - i + objects.Length) % objects.Length].renderer.material;
			Color c = m.color;
			// Alpha ramps up over alphaArrowAmountAtEnd+1 steps from the newest object (i=0) and
			// down toward the oldest; e.g. end=2, start=2, visible=5 gives 1/3, 2/3, 1, 2/3, 1/3.
			c.a = Math.Min(1f, Math.Min((i + 1f) / (alphaArrowAmountAtEnd + 1), (visible - i) / (alphaArrowAmountAtStart + 1f)));
			m.color = c;
		}
		return hiddenObjectsAvailable;
	}
}
