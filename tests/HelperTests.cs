using UnityEngine;

public class HelperTests
{
	[Fact]
	public void BillboardFacesCamera()
	{
		Application.LoadLevel("none");
		Camera cam = new GameObject().AddComponent<Camera>();
		cam.transform.rotation = Quaternion.Euler(new Vector3(90, 0, 0));
		ObjectRotatorBillboard b = new GameObject().AddComponent<ObjectRotatorBillboard>();
		b.Update();
		Assert.Equal(cam.transform.rotation, b.transform.rotation);
	}

	[Fact]
	public void LockHoldsAxes()
	{
		Transform t = new GameObject().transform;
		LockPosition l = t.gameObject.AddComponent<LockPosition>();
		l.lockY = l.lockXRot = true;
		t.rotation = Quaternion.Euler(new Vector3(10, 0, 0));
		l.Start();
		t.position = new Vector3(1, 2, 3);
		t.rotation = Quaternion.Euler(new Vector3(30, 40, 0));
		l.FixedUpdate();
		Assert.Equal("(1.0, 0.0, 3.0)(10.0, 40.0, 0.0)", t.position + "" + t.rotation.eulerAngles);
	}

	[Fact]
	public void LineStripVertices()
	{
		LineBillboardRenderer l = null;
		Engine.Build(() =>
		{
			l = new GameObject().AddComponent<LineBillboardRenderer>();
			l.filter = l.gameObject.AddComponent<MeshFilter>();
			l.lineWidth = 1;
		});
		l.startFrom(Vector3.zero);
		l.addPoint(new Vector3(0, 0, 2));
		Assert.Equal("(-0.5, 0.0, 2.0)", l.filter.mesh.vertices[2] + "");
		Assert.Equal(new[] { 0, 1, 2, 1, 3, 2 }, l.filter.mesh.triangles);
	}

	[Fact]
	public void LineDrawnIntoTexture()
	{
		GameObject go = new GameObject();
		go.AddComponent<Renderer>().material = new Material();
		LineTexture t = go.AddComponent<LineTexture>();
		Color red = new Color { r = 1 };
		t.StartLine(new Vector2(10, 10), red);
		t.ContinueLine(new Vector2(20, 20));
		Assert.Equal(red, ((Texture2D)go.renderer.material.mainTexture).GetPixel(15, 15));
	}
}
