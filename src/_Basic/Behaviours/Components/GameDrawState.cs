/*
 * Runs the phase where each player in turn draws a racing line. Touches, or the tutorial finger,
 * become ground points added to the current player's path, with a looping sound whose pitch
 * follows drawing speed. Reaching the last checkpoint hands over to the next player; after the
 * last player, drawing stops and the race start layer is shown. redraw resets the path,
 * checkpoints and lap, and a point the path refuses sends the player back to redraw.
 */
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
		currentPlayer = 0;
		initPlayer();
	}

	public override void sleep()
	{
		stopDrawSound();
	}

	private void initPlayer()
	{
		playerResources = screen.getPlayerResources()[currentPlayer];
		screen.gui.setDrawMode();
		redraw();
		showDrawNotify();
	}

	public void showDrawNotify()
	{
		screen.gui.drawNotifys[currentPlayer].show();
	}

	public override void update()
	{
		bool tutorialDrawing = screen.tutorial.drawingStarted;
		// A new press starts drawing, holding the button continues only a stroke already begun,
		// and the tutorial finger counts as a held touch; otherwise an active stroke ends and its
		// sound stops.
		if (needsDrawing && (tutorialDrawing || Input.GetMouseButtonDown(0) || userActive && Input.GetMouseButton(0)))
		{
			placeDrawPosition(tutorialDrawing ? screen.tutorial.fingerImage.transform.position : Input.mousePosition);
		}
		else if (userActive)
		{
			userActive = false;
			stopDrawSound();
		}
	}

	public void startDrawSound()
	{
		drawAudioSource.clip = drawSound;
		drawAudioSource.loop = true;
		drawAudioSource.Play();
	}

	public void setDrawSoundPitch(float to)
	{
		// Moves pitch a fraction of the way toward the target each frame, e.g. 8 × 0.02 s = 16% of
		// the gap per frame at 50 fps.
		drawAudioSource.pitch += (to - drawAudioSource.pitch) * MOTOR_PITCH_CHANGE_SPEED * Time.deltaTime;
	}

	public void stopDrawSound()
	{
		drawAudioSource.Stop();
	}

	private void placeDrawPosition(Vector3 mousePos)
	{
		// Takes the ray origin and flattens it to height zero, so every point lies in one plane.
		Vector3 pos = Camera.main.ScreenPointToRay(mousePos).origin;
		pos.y = 0f;
		Path path = playerResources.getPath();
		if (!userActive)
		{
			userActive = true;
			startDrawSound();
		}
		if (path.getLength() == 0)
		{
			lastPointTime = Time.time;
			path.addPoint(pos, (int)(currentDrawSpeed * 100f), screen.getCurrentLap());
			screen.gui.setShowRedrawButton(true);
			return;
		}
		Vector3 last = path.getPoint(path.getLength() - 1).position;
		float distance = (pos - last).magnitude;
		if (distance >= MINIMUM_DISTANCE_BETWEEN_POINTS)
		{
			// Speed is distance per second divided by 200, clamped to 0.6–1.5; e.g. 10 units in
			// 0.05 s gives 1.0.
			setCurrentDrawSpeed(Math.Clamp(distance / (Time.time - lastPointTime) / 200f, MINIMUM_DRAW_SPEED, MAXIMUM_DRAW_SPEED));
			lastPointTime = Time.time;
			// Long moves are split into equal steps no longer than 15 units, e.g. 40 units becomes
			// 3 points about 13.3 apart.
			int steps = (int)Math.Ceiling(distance / MAXIMUM_DISTANCE_BETWEEN_POINTS);
			for (int i = 1; i <= steps; i++)
			{
				// A false from addPoint is handled as a too-long path and restarts drawing.
				if (!path.addPoint(last + (pos - last) * ((float)i / steps), (int)(currentDrawSpeed * 100f), screen.getCurrentLap()))
				{
					removeLapPath(true);
					return;
				}
			}
		}
	}

	public void removeLapPath(bool tooLong)
	{
		if (tooLong)
		{
			screen.gui.tooLongPathNotify.show();
			redraw();
		}
		else
		{
			playerResources.getPath().removeLapPoints(screen.getCurrentLap());
			screen.gui.invalidLapNotify.show();
			GeneralSoundEffects.playSound(drawLapFailedSound);
		}
	}

	private void nextDriver()
	{
		stopDrawSound();
		GeneralSoundEffects.playSound(drawEndSound);
		if (++currentPlayer < GameData.getPlayerAmount())
		{
			initPlayer();
		}
		else
		{
			needsDrawing = false;
			screen.checkPoints.deactivateAll();
			screen.gui.show(screen.gui.startRaceLayer);
		}
	}

	public void setCurrentDrawSpeed(float to)
	{
		currentDrawSpeed = to;
		setDrawSoundPitch(to);
	}

	public void redraw()
	{
		playerResources.getPath().reset();
		screen.checkPoints.Awake();
		screen.setCurrentLap(1);
		screen.gui.setShowRedrawButton(false);
		firstCheckPoint = true;
		needsDrawing = true;
		userActive = false;
		currentDrawSpeed = 1f;
	}

	public void checkPoint(CheckPoint cp)
	{
		if (firstCheckPoint)
		{
			firstCheckPoint = false;
			GeneralSoundEffects.playSound(drawStartSound);
		}
	}

	public void lastCheckPoint(CheckPoint cp, int completeLaps)
	{
		nextDriver();
	}

	public float getCurrentDrawSpeed()
	{
		return currentDrawSpeed;
	}
}
