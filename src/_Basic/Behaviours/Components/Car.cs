/*
 * Drives one car toward a target point set by its owner. Each physics step it rewrites the
 * rigidbody velocity in the car's local frame: it damps sideways slide, adds motor power scaled by
 * gas, brakes above a gas-dependent top speed, and sets a yaw rate toward the target. Track
 * friction comes from the runner set by setRunner, which must be set, along with Start having
 * cached the transform, before the first FixedUpdate. A periodic stuck check and collision sounds
 * run alongside. Passive cars get no power and brake to a stop.
 */
using System;
using UnityEngine;

[Serializable]
public class Car : MonoBehaviour
{
	/// <summary>
	/// Tuning values shared by every car, assigned in the static constructor; changing one affects
	/// all instances at once.
	/// </summary>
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

	private Vector3 target;

	private Vector3 stuckCheckPosition;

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
		t = transform;
		// Two extra sources let the brake and drift loops play together at separate volumes.
		brakeAS = gameObject.AddComponent<AudioSource>();
		brakeAS.clip = brakeSound;
		driftAS = gameObject.AddComponent<AudioSource>();
		driftAS.clip = driftSound;
	}

	public void ignoreCollisionWith(Collider collider)
	{
		// this.collider is the car's own collider; physics stops resolving contacts between the
		// two.
		Physics.IgnoreCollision(this.collider, collider);
	}

	public void setRunner(GameScreenRunner to)
	{
		runner = to;
	}

	public void setBody(int to)
	{
		for (int i = 0; i < bodyObjects.Length; i++)
		{
			// Only the body at index to stays active; an index outside the array hides all bodies.
			bodyObjects[i].active = i == to;
		}
	}

	public void setActive()
	{
		gameObject.active = true;
		passive = false;
		// Restarts the stuck timer, so the first check comes 7 seconds after activation.
		lastTimeForStuckCheck = Time.time;
	}

	public void setPassive()
	{
		gameObject.active = true;
		passive = true;
	}

	public void hide()
	{
		gameObject.active = false;
	}

	public void setGas(float to)
	{
	}

	public void playBrakeSound(float vol)
	{
		brakeAS.volume = vol;
		// Volume updates on every call, but the clip restarts only once it has stopped.
		if (!brakeAS.isPlaying)
		{
			brakeAS.Play();
		}
	}

	public void playDriftSound(float vol)
	{
		driftAS.volume = vol;
		if (!driftAS.isPlaying)
		{
			driftAS.Play();
		}
	}

	public void fadeEffectSound()
	{
		brakeAS.Stop();
		driftAS.Stop();
	}

	public void slideGas(float to)
	{
		// Exponential approach that closes GAS_SLIDE_SPEED * deltaTime of the gap each step. For
		// example, gas 0 heading to 1 with dt 0.02 rises to 0.1086.
		gas += (to - gas) * GAS_SLIDE_SPEED * Time.deltaTime;
	}

	public void setNoGas()
	{
		gas = 0.0;
	}

	public void setTarget(Vector3 to)
	{
		target = to;
	}

	public void setParkTarget()
	{
		// With gas 0 the braking limit falls to MAX_SPEED * MINIMUM_GAS = 6, so the car slows to
		// that speed while steering at a point 5 units ahead.
		target = t.position + t.forward * PARK_POSITION_BIAS;
		setNoGas();
	}

	public void setStartPosition(Transform to)
	{
		transform.position = to.position;
		transform.rotation = to.rotation;
		rigidbody.velocity = Vector3.zero;
		rigidbody.angularVelocity = Vector3.zero;
		// The stuck check measures movement from the start marker.
		stuckCheckPosition = to.position;
	}

	public void FixedUpdate()
	{
		Rigidbody r = rigidbody;
		float dt = Time.deltaTime * FIXED_UPDATE_MULTIPLY;
		// Local frame: x is sideways slide and z is forward speed.
		Vector3 local = Quaternion.Inverse(t.rotation) * r.velocity;
		Vector3 toTarget = Quaternion.Inverse(t.rotation) * (target - t.position);
		float friction = runner.getFrictionAt(t.position);
		// Sideways speed above 2 uses a weaker grip that grows as forward speed falls; at forward
		// speed 10 it is 14.23 + 3.6/11 ≈ 14.56. Otherwise the strong grip of 85 applies.
		float drift = Math.Abs(local.x) > DRIFTING_RELEASE_LIMIT ? DRIFTING_RELEASED_BASE + DRIFTING_RELEASED_SPEED_DEPENDENT / (1f + Math.Abs(local.z)) : DRIFT_BRAKE;
		// Removes that share of sideways speed per step, capped at all of it: 85 * 0.02 = 1.7 caps
		// at 1, so small slides vanish in one step.
		local.x -= local.x * Math.Min(1f, drift * dt);
		// Power is gas times 6 below forward speed 12 and 9.8 above, times 6.1; gas 1 at speed 20
		// gives 59.78. Passive cars get none.
		float power = passive ? 0f : (float)gas * (local.z < MOTOR_SLOW_GEAR_SPEED_LIMIT ? MOTOR_POWER_SLOW_GEAR : MOTOR_POWER) * TRACK_FRICTION_MULTIPLY;
		// While moving backwards only 0.6 of the power applies.
		local.z += (local.z < 0f ? power * MOTOR_POWER_REVERSE : power) * dt;
		// Top speed scales with gas but never below 100 * 0.06 = 6; gas 0.5 allows 50.
		if (local.z > MAX_SPEED * Math.Max(gas, PlayerResources.MINIMUM_GAS) || passive)
		{
			// Braking never reverses the car because forward speed clamps at zero. A passive car
			// plays the brake sound at volume 0.
			local.z = Math.Max(0f, local.z - BRAKE_AMOUNT * dt);
			playBrakeSound(passive ? 0f : 0.5f);
		}
		r.velocity = t.rotation * local;
		// Linear drag follows the friction sampled under the car from the level texture.
		r.drag = friction * TRACK_FRICTION_MULTIPLY;
		float speedShare = Math.Min(1f, Math.Abs(local.z) / ANGULAR_DRAG_CHANGE_AREA);
		// speedShare runs from 0 to 1 as forward speed goes from 0 to 2.4. Angular drag therefore
		// falls from 0.8 + 9.7/1.6 ≈ 6.86 at standstill to 0.8 at speed.
		r.angularDrag = ANGULAR_DRAG_MIN + (ANGULAR_DRAG_MAX - ANGULAR_DRAG_MIN) * (1f - speedShare) / ANGULAR_DRAG_SPAN;
		// The yaw rate is the target's bearing in radians times 4, scaled by speedShare so a
		// stopped car does not turn. A target 90 degrees to the right at full share gives about
		// 6.28. This replaces any angular velocity left by collisions.
		r.angularVelocity = new Vector3(0f, (float)Math.Atan2(toTarget.x, toTarget.z) * TURN_POWER / 1000f * speedShare, 0f);
		Vector3 p = t.position;
		// Height is rewritten every step as a sine bob whose amplitude is the local friction
		// value.
		p.y = friction * (float)Math.Sin(Time.time * TRACK_BUMPS_POWER);
		t.position = p;
		// Drift volume grows with sideways speed and reaches full at 12.4.
		playDriftSound(Math.Min(1f, Math.Abs(local.x) / DRIFT_GAS_EFFECT / 10f));
		checkStuck();
	}

	public void checkStuck()
	{
		// Samples every 7 seconds. Moving less than 5 units in that window marks an active car
		// stuck until the next sample.
		if (Time.time - lastTimeForStuckCheck > STUCK_DETECT_TIME)
		{
			stuck = !passive && (t.position - stuckCheckPosition).magnitude < STUCK_DETECT_DISTANCE;
			stuckCheckPosition = t.position;
			lastTimeForStuckCheck = Time.time;
		}
	}

	public void OnCollisionEnter(Collision collisionInfo)
	{
		float speed = collisionInfo.relativeVelocity.magnitude;
		// Only impacts faster than 8 that come at least 0.6 s after the last counted one make a
		// sound.
		if (speed > COLLISION_SOUND_VELOCITY_LIMIT && Time.time - lastCollisionTime > COLLISION_REGISTER_LIMIT)
		{
			lastCollisionTime = Time.time;
			// The clip is chosen by integer speed modulo the clip count; speed 9.7 with 3 clips
			// plays clip 0. Volume reaches full at speed 10.
			GeneralSoundEffects.playSound(collisionSounds[(int)speed % collisionSounds.Length], Math.Min(1f, speed / COLLISION_SOUND_VELOCITY_MAX_VOL));
		}
	}

	public bool isStuck()
	{
		return stuck;
	}
}
