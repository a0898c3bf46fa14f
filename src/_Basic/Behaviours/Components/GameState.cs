/*
 * Base for race states that keeps the machine cast to GameScreenRunner; init must receive a
 * GameScreenRunner or the cast throws.
 */
using System;

[Serializable]
public class GameState : State
{
	protected GameScreenRunner screen;

	public override void init(StateMachine m)
	{
		base.init(m);
		screen = (GameScreenRunner)m;
	}
}
