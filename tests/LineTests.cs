using System.Linq;
using UnityEngine;

public class LineTests
{
	static GameScreenRunner race(int players)
	{
		Scenes.register();
		GameData.setLevelWithIndex(0);
		GameData.setMultiPlayer(players);
		Application.LoadLevel("Race01");
		return Object.FindObjectOfType(typeof(GameScreenRunner)) as GameScreenRunner;
	}

	static string lap = string.Join(" ", PathStorage.TUTORIAL_PATH);

	static Path path()
	{
		var q = new GameObject().AddComponent<ObjectQueue>();
		q.pathObjectPrototype = new GameObject();
		q.pathObjectPrototype.AddComponent<Renderer>().material = new Material();
		return new Path(null, true, q, new Color());
	}

	[Fact]
	public void EachPlayerDrawsAllLapsThroughTheCheckpointsThenTheRaceIsOffered()
	{
		GameScreenRunner runner = race(2);
		Program.command("draw " + lap + " " + lap + " 240 50");
		Assert.NotNull(GameObject.Find("DrawPlayer2"));
		Assert.Null(GameObject.Find("StartRace"));
		Program.command("draw " + lap + " " + lap + " 240 50");
		Assert.NotNull(GameObject.Find("StartRace"));
		Assert.Equal(2, runner.getPlayerResources()[1].getPath().getPoint(100).lap);
	}

	[Fact]
	public void LapMissingACheckpointIsRemovedAndRedrawStartsOver()
	{
		GameScreenRunner runner = race(1);
		Program.command("draw 240 50 400 160 240 270 240 50");
		Assert.NotNull(GameObject.Find("InvalidLap"));
		Path path = runner.getPlayerResources()[0].getPath();
		Assert.Equal(1, path.getLength());
		Program.command("tap Redraw");
		Assert.Equal(0, path.getLength());
	}

	[Fact]
	public void PathStringKeepsPointPositionSpeedAndLap()
	{
		Path p = path();
		p.addPoint(new Vector3(-300, 0, 1200), 150, 2);
		PathPoint q = Path.pointsFromString(p.getPathAsString())[0];
		Assert.Equal((-300f, 1200f, 150, 2), (q.position.x, q.position.z, q.speed, q.lap));
	}

	[Fact]
	public void PathRefusesPointsOverMax()
	{
		Path p = path();
		Assert.Equal(2048, Enumerable.Range(0, 2049).Count(i => p.addPoint(Vector3.zero, 1, 1)));
	}
}
