using System;
using UnityEngine;

[Serializable]
public class StateMachine : MonoBehaviour
{
	protected State currentState;

	public void update()
	{
	}

	public void fixedUpdate()
	{
	}

	public void addState(State s)
	{
	}

	public void setState(State to)
	{
	}

	public void setNextState()
	{
	}

	public void Main()
	{
	}
}
