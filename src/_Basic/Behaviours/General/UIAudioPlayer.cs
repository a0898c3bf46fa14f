/*
 * Plays interface sounds for press, hover, select and typing through the shared one-shot player,
 * each at full volume.
 */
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
		GeneralSoundEffects.playSound(pressSound);
	}

	public void playHoverSound()
	{
		GeneralSoundEffects.playSound(hoverSound);
	}

	public void playSelectSound()
	{
		GeneralSoundEffects.playSound(selectSound);
	}

	public void playTypeSound()
	{
		GeneralSoundEffects.playSound(typeSound);
	}
}
