using System;
using UnityEngine;

[Serializable]
public class GameDrawState : GameState
{
	public static float MINIMUM_DISTANCE_BETWEEN_POINTS;

	public static float MAXIMUM_DISTANCE_BETWEEN_POINTS;

	private static float MAXIMUM_DRAW_SPEED;

	private static float MINIMUM_DRAW_SPEED;

	private static float DRAW_SPEED_SPAN;

	private static float MOTOR_PITCH_CHANGE_SPEED;

	private int currentPlayer;

	private PlayerResources playerResources;

	private bool firstPoint;

	private bool firstCheckPoint;

	private float lastPointTime;

	private bool userActive;

	private bool needsDrawing;

	private float currentDrawSpeed;

	public IPhoneMouseEmulator mouseSimulator;

	public AudioSource drawAudioSource;

	public AudioClip drawSound;

	public AudioClip drawStartSound;

	public AudioClip drawLapSound;

	public AudioClip drawLapFailedSound;

	public AudioClip drawEndSound;

	static GameDrawState()
	{
		MINIMUM_DISTANCE_BETWEEN_POINTS = 10f;
		MAXIMUM_DISTANCE_BETWEEN_POINTS = 15f;
		MAXIMUM_DRAW_SPEED = 1.5f;
		MINIMUM_DRAW_SPEED = 0.6f;
		DRAW_SPEED_SPAN = MAXIMUM_DRAW_SPEED - MINIMUM_DRAW_SPEED;
		MOTOR_PITCH_CHANGE_SPEED = 8f;
	}

	public override void awake()
	{
	}

	public override void sleep()
	{
	}

	private void initPlayer()
	{
	}

	public void showDrawNotify()
	{
	}

	public override void update()
	{
	}

	public void startDrawSound()
	{
	}

	public void setDrawSoundPitch(float to)
	{
	}

	public void stopDrawSound()
	{
	}

	private void placeDrawPosition(Vector3 mousePos)
	{
	}

	public void removeLapPath(bool tooLong)
	{
	}

	private void nextDriver()
	{
	}

	public void setCurrentDrawSpeed(float to)
	{
	}

	public void redraw()
	{
	}

	public void checkPoint(CheckPoint cp)
	{
	}

	public void lastCheckPoint(CheckPoint cp, int completeLaps)
	{
	}
}
