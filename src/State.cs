using System;

[Serializable]
public class State
{
	protected StateMachine machine;

	protected State nextState;

	protected bool active;

	public void setNextState(State to)
	{
	}

	public void setNextState()
	{
	}

	public virtual void init(StateMachine m)
	{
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
