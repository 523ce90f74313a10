using StandIn;
using UnityEngine;
using Xunit;

/// <summary>Job 10: the camera toolbars.</summary>
public class ToolbarTests
{
	[Fact]
	public void BlockModuleToolbarRaisesHelpAndGoesHomeResettingThePickedPart()
	{
		scriptIcon_on_ONE one = WalkthroughTests.Scene();
		GameObject cam = one.gameObject;
		Stage.Add(cam, typeof(cameraZoom_Blk_Module));
		cam.GetComponent<cameraZoom_Blk_Module>().ObjectisMainCamera = cam;
		Player.Step(2);
		// The 2048-wide toolbar window is centred at x = -384, 70 px above the bottom.
		Assert.Contains(Player.DrawLog, c => c.kind == "Window" && c.rect.x == -384 && c.rect.y == 698);
		Assert.False(Stage.Drawn("DrawTexture", "tex_help"));

		Stage.Click(-384 + 1058 + 20, 698 + 17 + 20, 2);
		Assert.True(globalvariables.Help_BlkModule_but_clicked);
		Assert.True(Stage.Drawn("DrawTexture", "tex_help"));
		// The help panel's close button: window-local (746, 115), the window at (240, 156).
		Stage.Click(240 + 746 + 20, 156 + 115 + 20, 1);
		Assert.False(globalvariables.Help_BlkModule_but_clicked);
		Assert.False(Stage.Drawn("DrawTexture", "tex_help"));

		Transform part = WalkthroughTests.PickedAndMoved(one);
		Stage.Click(-384 + 1115 + 20, 698 + 17 + 20, 2);
		Assert.Equal("startPage", Player.RequestedLevel);
		WalkthroughTests.AssertSentHome(part);
	}

	[Fact]
	public void HardDriveZoomStaysWithinItsLimitsAndTheTurnButtonsSpinTheModel()
	{
		GameObject cam = Stage.New();
		Stage.Add(cam, typeof(CameraZoom_HardDrive), typeof(slider_25_HardDrive_menu));
		CameraZoom_HardDrive zoom = cam.GetComponent<CameraZoom_HardDrive>();
		zoom.ObjectisMainCamera1 = cam;
		zoom.target.position = new Vector3(0, 0, 10);
		cam.camera.fieldOfView = 10;
		Player.Step();
		// Zoom out (-) at (60, height - 38), zoom in (+) at (10, height - 38), each 30 x 30.
		Stage.Click(70, 768 - 28, 50);
		Assert.InRange(cam.camera.fieldOfView, 14.5f, 15.5f);
		Stage.Click(70, 768 - 28, 200);
		Assert.InRange(cam.camera.fieldOfView, 21.1f, 21.2f);
		Stage.Click(20, 768 - 28, 300);
		Assert.InRange(cam.camera.fieldOfView, 2.9f, 3f);
		// Turn left at (130, height - 38) and right at (180, height - 38) spin the model the opposite ways.
		Stage.Click(140, 768 - 28, 50);
		float y = zoom.objectToRotate.eulerAngles.y;
		Assert.InRange(y, 25f, 35f);
		Stage.Click(190, 768 - 28, 25);
		Assert.InRange(zoom.objectToRotate.eulerAngles.y, y - 20f, y - 10f);
		Assert.Empty(Player.Errors);
	}

	[Fact]
	public void StandardDriveResourcesButtonOpensItsPageOnce()
	{
		Stage.Add(Stage.New(), typeof(cameraZoom_StdDrive));
		Player.Step();
		// The 800-wide toolbar window sits at (240, height - 64); Resources is at window-local (575, 20).
		Stage.Click(240 + 575 + 20, 768 - 64 + 20 + 10, 5);
		Player.Step(5);
		Assert.Single(Player.OpenedUrls);
	}
}
