/*
 * Builds the start page's dense-tray icon straight ahead of the camera and checks it frame by
 * frame. The icon shows while its look-at object stands between it and the camera, and hides when
 * that object is behind. A press on the shown icon requests the tray's scene, and its hover label
 * appears only while the pointer is over it. Each test starts from Stage.New, so the scene and the
 * scripts' statics are fresh.
 */
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>Jobs 3 and 9 on the start page: the dense tray's hotspot icon and its hover label.</summary>
public class HotspotTests
{
	/// <summary>The tray's icon, 10 ahead of the camera on layer 27, and its look-at object 5 ahead
	/// (or behind, turned away).</summary>
	static GameObject Tray(bool facing)
	{
		GameObject cam = Stage.New();
		GameObject tray = Stage.Box("denseTray_icon", new Vector3(0, 0, 10), 1, 27, "DenseTray_tag");
		tray.AddComponent<MeshRenderer>();
		Stage.Add(cam, typeof(ScriptIcon_on_denseTray_home));
		// Stage.Add filled this reference with a new object named after the field. At z = 5 it
		// stands between the camera and the icon at z = 10; at -5 it is behind the camera.
		cam.GetComponent<ScriptIcon_on_denseTray_home>().denseTray_To_LookAt_object.transform.position = new Vector3(0, 0, facing ? 5 : -5);
		return tray;
	}

	[Fact]
	public void TheFacingIconShowsAndItsPressLoadsTheTraysScene()
	{
		GameObject tray = Tray(true);
		Player.Step(2);
		Assert.True(tray.renderer.enabled);
		Stage.PointAtCentre();
		Player.Press();
		Player.Step();
		Assert.Equal("HighDensityDriveTray", Player.RequestedLevel);
	}

	[Fact]
	public void TurnedAwayTheIconHidesAndAPressLoadsNothing()
	{
		GameObject tray = Tray(false);
		Player.Step(2);
		Assert.False(tray.renderer.enabled);
		Stage.PointAtCentre();
		Player.Press();
		Player.Step(3);
		Assert.Null(Player.RequestedLevel);
	}

	[Fact]
	public void PointingAtTheTrayShowsItsLabelUntilLeftOrPressed()
	{
		GameObject tray = Tray(true);
		Stage.Add(tray, typeof(OnMouseOver_denseTray_home));
		Player.Step(2);
		Assert.False(Stage.Drawn("Label", " High Density Drive Tray"));
		Stage.PointAtCentre();
		Player.Step();
		Assert.True(Stage.Drawn("Label", " High Density Drive Tray"));
		// The pointer moves to (10, 10), well off the centred icon, so the label must be gone on
		// the next frame.
		Player.PointAt(10, 10);
		Player.Step();
		Assert.False(Stage.Drawn("Label", " High Density Drive Tray"));

		Stage.PointAtCentre();
		Player.Step();
		Player.Press();
		Player.Step();
		Assert.False(Stage.Drawn("Label", " High Density Drive Tray"));
		Assert.Empty(Player.Errors);
	}
}
