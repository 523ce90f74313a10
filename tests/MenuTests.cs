/*
 * Drives the side menu, product list, help page, information list and close icon with Stage.Click,
 * which presses for a number of frames and then releases for one. It then checks the level, URL or
 * quit request the player records. Positions are screen pixels of a 1280 x 768 screen, which is
 * where the centre (640, 384) and the arithmetic below come from.
 */
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>Jobs 4, 11, 13 and 14: side menu, product menu, help page and close icon.</summary>
public class MenuTests
{
	[Fact]
	public void SideMenuTabSlidesThePanelInAndOutAndHomeLoadsTheSplash()
	{
		GameObject cam = Stage.New();
		Stage.Add(cam, typeof(Slider_HUS130_BlockModule), typeof(GUImenu_SFcontrollerlink), typeof(GUImenu_25Drivelink), typeof(RotateToBackforDrive));
		Slider_HUS130_BlockModule menu = cam.GetComponent<Slider_HUS130_BlockModule>();
		Player.Step();
		Assert.Equal(-200f, menu.MyBoxLeft);
		Stage.Click(50, 40);
		// The range -195 to 19 shows the panel has started moving from -200 after one click but
		// has not jumped to its open place at 20.
		Assert.InRange(menu.MyBoxLeft, -195f, 19f);
		Player.Step(50);
		Assert.Equal(20f, menu.MyBoxLeft);
		Assert.Equal(220, menu.MyBoxLeft2);
		// The tab rides on the second box: it moved from x = 50 to 50 + 220 = 270.
		Stage.Click(270, 40);
		Player.Step(50);
		Assert.Equal(-200f, menu.MyBoxLeft);
		Assert.Equal(0, menu.MyBoxLeft2);

		Stage.Click(50, 40);
		Player.Step(50);
		Stage.Click(100, 50);
		Assert.Equal("splash", Player.RequestedLevel);
	}

	[Fact]
	public void ProductListOpensAndItsPickLoadsTheModelAndSendsThePartsHome()
	{
		scriptIcon_on_ONE one = WalkthroughTests.Scene();
		// Without this, Fill would have given the reference a fresh object named
		// ObjectisMainCamera instead of the scene's camera.
		one.GetComponent<comboBox_touchscreen_new>().ObjectisMainCamera = one.gameObject;
		Transform part = WalkthroughTests.PickedAndMoved(one);
		Assert.False(Stage.Drawn("RepeatButton", "Gizmo"));
		Stage.Click(100, 30, 2);
		Assert.True(Stage.Drawn("RepeatButton", "Gizmo"));
		// The fourth row lies under the 50 px header: y = 5 + 50 * 4.
		Stage.Click(100, 230, 2);
		Assert.Equal("Gizmo", Player.RequestedLevel);
		WalkthroughTests.AssertSentHome(part);
	}

	[Fact]
	public void ProductListIsLockedWhileADriveIsPicked()
	{
		// A drive picked in the drive tray's scene; the flag stays when the next scene loads.
		GameObject cam = Stage.New();
		// The icon sits straight ahead on layer 14, tagged sphere25HD, under the centre click
		// below that sets the pick flag.
		GameObject icon = Stage.Box("HD_icon", new Vector3(0, 0, 10), 1, 14, "sphere25HD");
		Stage.Add(cam, typeof(MyGui), typeof(scriptOnIcon_for_windows), typeof(ScriptOnIcon_ENC_for_Windows), typeof(ScriptOnIcons_Power_for_windows), typeof(ComboBox_touchscreen_new1));
		cam.GetComponent<scriptOnIcon_for_windows>().HD_To_LookAt_object.transform.position = new Vector3(0, 0, 5);
		cam.GetComponent<ComboBox_touchscreen_new1>().items = new[] { "a", "b", "c", "d" };
		Player.Step();
		Stage.Click(640, 384);
		Assert.True(globalvariables.touchedIcon_SF);

		// Only Player.Reset runs here, not Stage.New, so the static restore is skipped and
		// touchedIcon_SF carries into the new scene.
		Player.Reset();
		Stage.Add(Stage.Camera(), typeof(MyGui), typeof(comboBox_touchscreen_new));
		Player.Step();
		// The product button is drawn disabled. A click on it leaves editing off and a single
		// control in the draw log.
		Assert.Contains(Player.DrawLog, c => c.kind == "RepeatButton" && c.text == "Block Module" && !c.enabled);
		Stage.Click(100, 30, 2);
		Assert.False(globalvariables.editing);
		Assert.Single(Player.DrawLog);
	}

	[Fact]
	public void HelpPageButtonsLoadTheirScenesAndCloseQuits()
	{
		string[] levels = { "DF_Controller", "startPage", "helpfile" };
		for (int i = 0; i < 3; i++)
		{
			Stage.Add(Stage.New(), typeof(helpfile));
			Player.Step();
			// The buttons start 240 px from the right edge and are 60 px apart, and +25 aims
			// inside each one. For example, i = 1 clicks x = 1280 - 240 + 60 + 25 = 1105.
			Stage.Click(1280 - 240 + 60 * i + 25, 25, 2);
			Assert.Equal(levels[i], Player.RequestedLevel);
		}
		Assert.False(Player.QuitRequested);
		Stage.Add(Stage.New(), typeof(helpfile));
		Player.Step();
		Stage.Click(1280 - 60 + 25, 25, 2);
		Assert.True(Player.QuitRequested);
	}

	[Fact]
	public void InformationListClosesOnAPickAndOpensItsLinkWhenTheFirstEntryIsPicked()
	{
		Stage.Add(Stage.New(), typeof(nx));
		Player.Step(5);
		Assert.Empty(Player.OpenedUrls);
		// "Information" at (10, height / 7); the list below it at (10, height / 5), 25.6 px a row.
		Stage.Click(20, 768 / 7 + 5);
		// 768 / 5 is 153 in integer division. So y = 183 is 30 px in, which lands in the second
		// 25.6 px row: the pick closes the list without opening a URL.
		Stage.Click(20, 768 / 5 + 30);
		Assert.Empty(Player.OpenedUrls);
		Player.Step();
		Assert.DoesNotContain(Player.DrawLog, c => c.kind.StartsWith("SelectionGrid"));
		Stage.Click(20, 768 / 7 + 5);
		// 153 + 5 lands in the first row, the only pick here that opens a link.
		Stage.Click(20, 768 / 5 + 5);
		Assert.Single(Player.OpenedUrls);
	}

	[Fact]
	public void CloseIconQuits()
	{
		Stage.Add(Stage.New(), typeof(CloseApplication));
		Player.Step();
		// A click mid-screen does nothing; only the icon near the top-right corner at (1250, 30)
		// quits.
		Stage.Click(640, 300);
		Assert.False(Player.QuitRequested);
		Stage.Click(1250, 30);
		Assert.True(Player.QuitRequested);
	}
}
