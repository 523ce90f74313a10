/*
 * Turns models through mouse drags, touches, a pan gesture and the Q key, then checks their
 * rotations and the editing flag. Drag presses, moves the pointer in equal steps over a number of
 * frames, then releases. Finger builds a touch with a fixed 0.02 s delta time. Each test opens
 * with Stage.New, so statics start fresh.
 */
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>Job 12: turning the model by mouse, touch, the side button and Q.</summary>
public class TurningTests
{
	/// <summary>
	/// The press is stepped at the start point before any move. Step i then puts the pointer at
	/// fromX + by * i / frames: from 100 by 200 over 10 frames, it advances 20 px a frame to 300.
	/// </summary>
	static void Drag(float fromX, float y, float by, int frames)
	{
		Player.PointAt(fromX, y);
		Player.Press();
		Player.Step();
		for (int i = 1; i <= frames; i++)
		{
			Player.PointAt(fromX + by * i / frames, y);
			Player.Step();
		}
		Player.Release();
		Player.Step();
	}

	[Fact]
	public void MouseDragTurnsTheModelAboutItsVerticalAxisAndTheModuleOnlyFromItsCollider()
	{
		Stage.New();
		GameObject model = new GameObject("model");
		model.AddComponent<rotateScript>();
		// The module sits at the screen's centre on layer 29, so the first drag, along y = 100,
		// passes beside it.
		GameObject module = Stage.Box("module", new Vector3(0, 0, 10), 2, 29);
		module.AddComponent<rotate_raycast_blockModule>();
		Player.Step(2);
		Assert.Equal(Quaternion.identity, model.transform.rotation);

		// Off the module: only the model turns.
		Drag(100, 100, 200, 10);
		Vector3 turned = model.transform.eulerAngles;
		// Yaw between 180 and 359 degrees with no pitch means the rightward drag turned the model
		// the negative way about its vertical axis.
		Assert.True(turned.y > 180 && turned.y < 359, "turned " + turned);
		Assert.Equal(0f, turned.x, 3);
		Assert.Equal(Quaternion.identity, module.transform.rotation);

		// This short drag starts at the centre, on the module's collider, so this time the module
		// turns too.
		Drag(640, 384, 20, 10);
		Assert.NotEqual(Quaternion.identity, module.transform.rotation);
	}

	static Touch Finger(TouchPhase phase, Vector2 at, Vector2 delta)
	{
		return new Touch { position = at, deltaPosition = delta, deltaTime = 0.02f, phase = phase };
	}

	[Fact]
	public void OneFingerMoveOverTheModuleTurnsItsTarget()
	{
		Stage.New();
		GameObject module = Stage.Box("module", new Vector3(0, 0, 10), 2);
		Stage.Add(module, typeof(touchRotate_Droid_BlockModule));
		GameObject item = module.GetComponent<touchRotate_Droid_BlockModule>().targetItem;
		Player.Step();
		Vector2 centre = new Vector2(640, 384);
		Player.Touches(Finger(TouchPhase.Began, centre, Vector2.zero));
		Player.Step();
		// Both the position and the delta move 20 px right, and the Moved phase happens over the
		// collider, so the target turns.
		Player.Touches(Finger(TouchPhase.Moved, centre + new Vector2(20, 0), new Vector2(20, 0)));
		Player.Step();
		Assert.NotEqual(Quaternion.identity, item.transform.rotation);
		Quaternion after = item.transform.rotation;

		// A move off the module's collider turns nothing.
		Player.Touches(Finger(TouchPhase.Moved, new Vector2(20, 20), new Vector2(20, 0)));
		Player.Step();
		Assert.Equal(after, item.transform.rotation);
	}

	[Theory]
	[InlineData(typeof(MyGui), typeof(comboBox_touchscreen_new), typeof(touchScreen_rotate))]
	[InlineData(typeof(MyGui_DenseTray), typeof(comboBox_Highdensitydrive), typeof(touchScreen_rotate_DenseTray))]
	[InlineData(typeof(MyGUI_Tomahawk), typeof(ComboBox_storage), typeof(Touch_BG_button))]
	[InlineData(typeof(MyGUI_Tomahawk), typeof(comboBox_highlyAccelearated), typeof(touchScreen_Rotate_Tomahawk))]
	public void PressOnTheBackgroundClosesTheOpenProductList(System.Type caption, System.Type list, System.Type background)
	{
		GameObject cam = Stage.New();
		// The background wall lies behind the part; both are on the click layer (20).
		Stage.Box("background", new Vector3(0, 0, 50), 60, 20, "opaque_button");
		Stage.Box("part", new Vector3(0, 0, 10), 2, 20);
		Stage.Add(cam, caption, list, background);
		// The list type is only known as a Type here, so items is set through reflection.
		list.GetField("items").SetValue(cam.GetComponent(list), new[] { "Standard Drive", "Highly Accelerated Flash", "High Density Drive", "Gizmo", "Block Module" });
		Player.Step();
		// This opens the list and sets editing. A press on the part keeps it open, and only the
		// one on the wall clears it.
		Stage.Click(100, 30);
		Assert.True(globalvariables.editing);
		Stage.Click(640, 384);
		Assert.True(globalvariables.editing);
		Stage.Click(640, 600);
		Assert.False(globalvariables.editing);
		Assert.Empty(Player.Errors);
	}

	[Fact]
	public void PanOnTheSideButtonTurnsTheTray()
	{
		Stage.New();
		GameObject tray = new GameObject("standard_tray_box_outside");
		tray.AddComponent<Cubes>();
		GameObject button = Stage.Box("side button", new Vector3(0, 0, 10), 2);
		button.AddComponent<TouchScript.Gestures.PressGesture>();
		button.AddComponent<TouchScript.Gestures.PanGesture>();
		button.AddComponent<SideButton>();
		Player.Step();
		// The first pan starts at (1000, 100), off the button, and leaves the tray unturned. The
		// second starts on the button at the centre.
		Drag(1000, 100, 50, 5);
		Assert.Equal(Quaternion.identity, tray.transform.rotation);
		Drag(640, 384, 50, 5);
		Assert.NotEqual(Quaternion.identity, tray.transform.rotation);
	}

	[Fact]
	public void HoldingQTiltsUpToAHalfTurnAndReleasingTiltsBack()
	{
		Stage.New();
		leaning lean = new GameObject("leaning").AddComponent<leaning>();
		Player.Key(KeyCode.Q, true);
		Player.Step(30);
		// After 30 frames of holding Q the tilt is between 100 and 120 degrees. After 100 more,
		// totalRot stops at exactly PI, a half turn.
		Assert.InRange(lean.transform.eulerAngles.z, 100, 120);
		Player.Step(100);
		Assert.Equal(Mathf.PI, lean.totalRot);
		Assert.InRange(lean.transform.eulerAngles.z, 179.9f, 180.1f);
		// Releasing Q brings totalRot back to exactly 0. The angle ends within 0.5 degrees of 0,
		// read on either side of 360.
		Player.Key(KeyCode.Q, false);
		Player.Step(100);
		Assert.Equal(0f, lean.totalRot);
		Assert.True(lean.transform.eulerAngles.z < 0.5f || lean.transform.eulerAngles.z > 359.5f);
	}
}
