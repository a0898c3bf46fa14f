using System;
using UnityEngine;

[Serializable]
public class UIAudioPlayer : MonoBehaviour
{
	public AudioClip pressSound;

	public AudioClip hoverSound;

	public AudioClip selectSound;

	public AudioClip typeSound;

	public void playPressSound()
	{
	}

	public void playHoverSound()
	{
	}

	public void playSelectSound()
	{
	}

	public void playTypeSound()
	{
	}
}
