using System.Linq;
using UnityEngine;

public class LineTests
{
	public class Recorder : MonoBehaviour
	{
		public static string got;

		void checkPointTriggered(CheckPoint cp) => got += cp.name;

		void lapComplete(int lap) => got += " lap" + lap + " ";

		void lapNotAllCheckpointsVisited(int lap) => got += " miss" + lap;

		void lastCheckPoint(CheckPoint cp) => got += " last";
	}

	static CheckPointManager track(bool fast)
	{
		Application.LoadLevel("none");
		Recorder.got = "";
		CheckPointManager m = null;
		Engine.Build(() =>
		{
			new GameObject().AddComponent<Camera>().orthographicSize = 160;
			Camera.main.transform.position = new Vector3(240, 99, 160);
			m = new GameObject().AddComponent<CheckPointManager>();
			m.autoSearchCheckpointsFromChilds = true;
			m.autoSearchCheckpointNamePrefix = "C";
			m.lapAmount = 2;
			m.ignoreFirstLapCheckpoint = !fast;
			m.listenerRef = new GameObject();
			m.listenerRef.AddComponent<Recorder>();
			for (int i = 2; i >= 0; i--)
			{
				var c = new GameObject("C" + i);
				c.transform.parent = m.transform;
				c.transform.position = new Vector3(100 + 100 * i, 0, 160);
				c.AddComponent<BoxCollider>().size = new Vector3(20, 9, 20);
				c.AddComponent<CheckPoint>().allowMouseDragTriggering = true;
			}
			var e = new GameObject().AddComponent<IPhoneMouseEmulator>();
			e.rayDepth = 199;
			e.layerMaskOfColliders = 1;
			e.simulateDraggingWith3DRays = fast;
			e.markerLeftTop = m.transform;
		});
		return m;
	}

	static string drag(params float[] xs)
	{
		foreach (float x in xs.Append(0))
		{
			Input.button = x > 0;
			Input.mousePosition = new Vector3(x, 160, 0);
			Engine.Frame();
		}
		return Recorder.got;
	}

	static Path path()
	{
		var q = new GameObject().AddComponent<ObjectQueue>();
		q.pathObjectPrototype = new GameObject();
		q.pathObjectPrototype.AddComponent<Renderer>().material = new Material();
		return new Path(null, true, q, new Color());
	}

	[Fact]
	public void CameraRayDragTriggersCheckpointsInOrder()
	{
		track(false);
		Assert.Equal("C1C2", drag(100, 150, 200, 250, 300));
	}

	[Fact]
	public void StartFinishBeforeAllCheckpointsGivesNotAllVisited()
	{
		track(true).fireWithLine(new Vector3(50, 0, 160), new Vector3(250, 0, 160), 1);
		Assert.Equal("C0C1 miss1", drag(250, 50));
	}

	[Fact]
	public void FastDragCountsLapsToLastCheckPoint()
	{
		track(true);
		Assert.Equal("C0C1C2C0 lap1 C1C2C0 last", drag(50, 300, 50, 300, 50));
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

	[Fact]
	public void RemoveLapPointsRemovesOnlyThatLap()
	{
		Path p = path();
		foreach (int lap in new[] { 1, 2, 2, 3 })
		{
			p.addPoint(Vector3.zero, 5, lap);
		}
		p.removeLapPoints(2);
		Assert.Equal("132", p.getPoint(0).lap + "" + p.getPoint(1).lap + p.getLength());
	}
}
