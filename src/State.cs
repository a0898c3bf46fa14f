/*
 * Base state for StateMachine: init links it to the machine, awake and sleep bracket its time as
 * current state, update and fixedUpdate run while it is current, and nextState names the successor
 * the machine moves to.
 */
using System;

[Serializable]
public class State
{
	protected StateMachine machine;

	protected State nextState;

	protected bool active;

	public void setNextState(State to)
	{
		nextState = to;
	}

	public void setNextState()
	{
		machine.setNextState();
	}

	public State getNextState()
	{
		return nextState;
	}

	public virtual void init(StateMachine m)
	{
		machine = m;
	}

	public virtual void update()
	{
	}

	public virtual void fixedUpdate()
	{
	}

	public virtual void awake()
	{
	}

	public virtual void sleep()
	{
	}

	public void Main()
	{
	}
}
