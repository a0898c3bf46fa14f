/*
 * Checks three helper components: axis locking, the billboard line mesh, and a line painted into a
 * material texture.
 */
using UnityEngine;

public class HelperTests
{
	[Fact]
	public void LockHoldsAxesLineStripHasVerticesAndLineIsDrawnIntoTexture()
	{
		Transform t = new GameObject().transform;
		LockPosition l = t.gameObject.AddComponent<LockPosition>();
		l.lockY = l.lockXRot = true;
		t.rotation = Quaternion.Euler(new Vector3(10, 0, 0));
		l.Start();
		t.position = new Vector3(1, 2, 3);
		t.rotation = Quaternion.Euler(new Vector3(30, 40, 0));
		// Locked y returns to its Start value 0 and locked x rotation returns to 10, while the
		// unlocked axes keep the new values.
		l.FixedUpdate();
		Assert.Equal("(1.0, 0.0, 3.0)(10.0, 40.0, 0.0)", t.position + "" + t.rotation.eulerAngles);
		LineBillboardRenderer r = null;
		Engine.Build(() =>
		{
			r = new GameObject().AddComponent<LineBillboardRenderer>();
			r.filter = r.gameObject.AddComponent<MeshFilter>();
			r.lineWidth = 1;
		});
		r.startFrom(Vector3.zero);
		r.addPoint(new Vector3(0, 0, 2));
		// A width-1 segment from the origin to (0, 0, 2) puts vertex 2 half a width aside at x
		// -0.5, and two triangles join the four vertices.
		Assert.Equal("(-0.5, 0.0, 2.0)", r.filter.mesh.vertices[2] + "");
		Assert.Equal(new[] { 0, 1, 2, 1, 3, 2 }, r.filter.mesh.triangles);
		GameObject go = new GameObject();
		go.AddComponent<Renderer>().material = new Material();
		LineTexture line = go.AddComponent<LineTexture>();
		Color red = new Color { r = 1 };
		line.StartLine(new Vector2(10, 10), red);
		line.ContinueLine(new Vector2(20, 20));
		Texture2D tex = (Texture2D)go.renderer.material.mainTexture;
		Assert.Equal(red, tex.GetPixels()[15 * tex.width + 15]);
	}
}
