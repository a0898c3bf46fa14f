using System;
using UnityEngine;

[Serializable]
public class Car : MonoBehaviour
{
	public static float TRACK_FRICTION_MULTIPLY;

	public static float TRACK_BUMPS_POWER;

	public static float FIXED_UPDATE_MULTIPLY;

	public static float TURN_POWER;

	public static float MOTOR_POWER;

	public static float MOTOR_POWER_REVERSE;

	public static float MOTOR_POWER_SLOW_GEAR;

	public static float MOTOR_SLOW_GEAR_SPEED_LIMIT;

	public static float MAX_SPEED;

	public static float BRAKE_AMOUNT;

	public static float GAS_SLIDE_SPEED;

	public static float DRIFTING;

	public static float DRIFTING_RELEASED_BASE;

	public static float DRIFTING_RELEASED_SPEED_DEPENDENT;

	public static float DRIFTING_RELEASE_LIMIT;

	public static float DRIFT_TURN_EFFECT;

	public static float DRIFT_GAS_EFFECT;

	public static float DRIFT_BRAKE;

	public static float ANGULAR_DRAG_MIN;

	public static float ANGULAR_DRAG_MAX;

	public static float ANGULAR_DRAG_SPAN;

	public static float ANGULAR_DRAG_CHANGE_AREA;

	public static float STUCK_DETECT_TIME;

	public static float STUCK_DETECT_DISTANCE;

	public static float COLLISION_SOUND_VELOCITY_LIMIT;

	public static float COLLISION_SOUND_VELOCITY_MAX_VOL;

	public static float PARK_POSITION_BIAS;

	public static float COLLISION_ENTER_FRICTION_RELEASE_TIME;

	public static float COLLISION_REGISTER_LIMIT;

	public GameObject[] bodyObjects;

	public AudioClip brakeSound;

	public AudioClip driftSound;

	public AudioClip[] collisionSounds;

	private AudioSource brakeAS;

	private AudioSource driftAS;

	private GameScreenRunner runner;

	private double gas;

	private Transform t;

	private int bodyIndex;

	private float lastTimeForStuckCheck;

	private bool stuck;

	private float lastCollisionTime;

	private bool passive;

	static Car()
	{
		TRACK_FRICTION_MULTIPLY = 6.1f;
		TRACK_BUMPS_POWER = 30f;
		FIXED_UPDATE_MULTIPLY = 1f;
		TURN_POWER = 4000f;
		MOTOR_POWER = 9.8f;
		MOTOR_POWER_REVERSE = 0.6f;
		MOTOR_POWER_SLOW_GEAR = 6f;
		MOTOR_SLOW_GEAR_SPEED_LIMIT = 12f;
		MAX_SPEED = 100f;
		BRAKE_AMOUNT = 69f;
		GAS_SLIDE_SPEED = 5.43f;
		DRIFTING = 0f;
		DRIFTING_RELEASED_BASE = 14.23f;
		DRIFTING_RELEASED_SPEED_DEPENDENT = 3.6f;
		DRIFTING_RELEASE_LIMIT = 2f;
		DRIFT_TURN_EFFECT = 2.7f;
		DRIFT_GAS_EFFECT = 1.24f;
		DRIFT_BRAKE = 85f;
		ANGULAR_DRAG_MIN = 0.8f;
		ANGULAR_DRAG_MAX = 10.5f;
		ANGULAR_DRAG_SPAN = 1.6f;
		ANGULAR_DRAG_CHANGE_AREA = 2.4f;
		STUCK_DETECT_TIME = 7f;
		STUCK_DETECT_DISTANCE = 5f;
		COLLISION_SOUND_VELOCITY_LIMIT = 8f;
		COLLISION_SOUND_VELOCITY_MAX_VOL = 10f;
		PARK_POSITION_BIAS = 5f;
		COLLISION_ENTER_FRICTION_RELEASE_TIME = 0.3f;
		COLLISION_REGISTER_LIMIT = 0.6f;
	}

	public void Start()
	{
	}

	public void ignoreCollisionWith(Collider collider)
	{
	}

	public void setRunner(GameScreenRunner to)
	{
	}

	public void setBody(int to)
	{
	}

	public void setActive()
	{
	}

	public void setPassive()
	{
	}

	public void hide()
	{
	}

	public void setGas(float to)
	{
	}

	public void playBrakeSound(float vol)
	{
	}

	public void playDriftSound(float vol)
	{
	}

	public void fadeEffectSound()
	{
	}

	public void slideGas(float to)
	{
	}

	public void setNoGas()
	{
	}

	public void setTarget(Vector3 to)
	{
	}

	public void setParkTarget()
	{
	}

	public void setStartPosition(Transform to)
	{
	}

	public void FixedUpdate()
	{
	}

	public void checkStuck()
	{
	}

	public void OnCollisionEnter(Collision collisionInfo)
	{
	}
}
