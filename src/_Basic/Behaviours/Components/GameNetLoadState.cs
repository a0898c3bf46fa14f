/*
 * A game state subclass that adds nothing to GameState.
 */
using System;

[Serializable]
public class GameNetLoadState : GameState
{
}
