/*
 * Drives a two-player drawing phase by commands: an invalid lap is flagged and undone by Redraw,
 * an overlong line is refused, and StartRace is shown only after both players draw two laps.
 */
using System.Linq;
using UnityEngine;

public class LineTests
{
	static string lap = string.Join(" ", PathStorage.TUTORIAL_PATH);

	[Fact]
	public void InvalidLapIsRemovedTooLongLineIsRefusedAndEachPlayerDrawsAllLapsThenTheRaceIsOffered()
	{
		Scenes.register();
		GameData.setLevelWithIndex(0);
		GameData.setMultiPlayer(2);
		Application.LoadLevel("Race01");
		GameScreenRunner runner = Object.FindObjectOfType(typeof(GameScreenRunner)) as GameScreenRunner;
		Program.command("draw 240 50 400 160 240 270 240 50");
		Assert.NotNull(GameObject.Find("InvalidLap"));
		Path path = runner.getPlayerResources()[0].getPath();
		// The flagged lap still leaves one point in the path until Redraw clears it.
		Assert.Equal(1, path.getLength());
		Program.command("tap Redraw");
		Assert.Equal(0, path.getLength());
		Program.command("draw 240 50 240 270 240 50");
		Assert.Equal(1, path.getLength());
		// Ninety repeats of one stroke make a line long enough to raise TooLongPath.
		Program.command("draw" + string.Concat(Enumerable.Repeat(" 150 160 330 160", 90)));
		Assert.NotNull(GameObject.Find("TooLongPath"));
		Program.command("draw " + lap + " " + lap + " 240 50");
		Assert.NotNull(GameObject.Find("DrawPlayer2"));
		Assert.Null(GameObject.Find("StartRace"));
		Program.command("draw " + lap + " " + lap + " 240 50");
		Assert.NotNull(GameObject.Find("StartRace"));
		Assert.Equal(2, runner.getPlayerResources()[1].getPath().getPoint(100).lap);
	}
}
