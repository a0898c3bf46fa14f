/*
 * Base for menu screens with overridable show, hide and selected hooks; startSelectedEpilog calls
 * onSelected after the delay last given to setEpilogTime.
 */
using System;
using UnityEngine;

[Serializable]
public class AbstractMenuHandler : MonoBehaviour
{
	private double epilogStartTime;

	private double epilogTime;

	private bool inEpilog;

	public void Awake()
	{
	}

	public virtual void onShow()
	{
	}

	public virtual void onHide()
	{
	}

	public void setEpilogTime(double to)
	{
		epilogTime = to;
	}

	public void startSelectedEpilog()
	{
		Invoke("onSelected", (float)epilogTime);
	}

	public virtual void onSelected()
	{
	}

	public void Main()
	{
	}
}
