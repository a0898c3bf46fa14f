/*
 * Holds the current State and forwards update and fixedUpdate to it; setState sleeps the old state
 * before assigning and awaking the new one.
 */
using System;
using UnityEngine;

[Serializable]
public class StateMachine : MonoBehaviour
{
	protected State currentState;

	public void update()
	{
		currentState?.update();
	}

	public void fixedUpdate()
	{
		currentState?.fixedUpdate();
	}

	public void addState(State s)
	{
		s.init(this);
	}

	public void setState(State to)
	{
		currentState?.sleep();
		currentState = to;
		to.awake();
	}

	public void setNextState()
	{
		// Follows the current state's nextState link, so that link must be set before advancing.
		setState(currentState.getNextState());
	}

	public void Main()
	{
	}
}
