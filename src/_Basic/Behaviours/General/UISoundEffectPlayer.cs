/*
 * Base with overridable UI sound hooks for button, adjust, cancel and notify events; here none
 * plays anything.
 */
using System;
using UnityEngine;

[Serializable]
public class UISoundEffectPlayer : MonoBehaviour
{
	public virtual void playButtonPressSound()
	{
	}

	public virtual void playAdjustPressSound()
	{
	}

	public virtual void playCancelPressSound()
	{
	}

	public virtual void playNotifySound()
	{
	}
}
