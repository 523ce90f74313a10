/*
 * Builds the Block_Module scene around the ONE icon and walks the pick sequences. A pick hides the
 * other icons and scripts, fades the enclosure, raises a caption panel, and the cross or home call
 * puts the part back. Scene, PickedAndMoved and AssertSentHome are shared with MenuTests and
 * ToolbarTests, which start from the same scene. Frame counts are chosen to land on either side of
 * timed changes, such as 95 and then 10 more frames for the hide flag.
 */
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>Jobs 5 to 8 in the Block_Module scene (the management module, the power unit, the
/// processor blades) and the drive tray's ENC icon.</summary>
public class WalkthroughTests
{
	/// <summary>
	/// All these scripts go on the camera together, so Stage.Add can fill each script's references
	/// to its siblings from the same object.
	/// </summary>
	static readonly System.Type[] iconScripts = {
		typeof(MyGui), typeof(scriptIcon_on_ONE), typeof(ScriptIcon_on_TopFanBoard), typeof(ScriptIcon_on_Processor_blade),
		typeof(ScriptIcon_on_FOUR), typeof(scriptIcon_on_THREE), typeof(scriptIcon_on_TWO), typeof(scriptIcon_on_powerUnit),
		typeof(ScriptIcon_on_belowPS), typeof(ScriptIcon_on_TopFan), typeof(ScriptIcon_on_cacheFlashBackup),
		typeof(comboBox_touchscreen_new), typeof(Transparency_All_blockModule), typeof(Transparency_All_off_BlockModule) };

	/// <summary>The ONE icon faces the camera 10 ahead, on layer 24 tagged "One_new".</summary>
	internal static scriptIcon_on_ONE Scene()
	{
		GameObject cam = Stage.New();
		// A unit box 10 ahead on layer 24, tagged One_new, lies under the screen's centre, where
		// Pick presses.
		GameObject icon = Stage.Box("ONE_icon", new Vector3(0, 0, 10), 1, 24, "One_new");
		icon.AddComponent<MeshRenderer>();
		Stage.Add(cam, iconScripts);
		scriptIcon_on_ONE one = cam.GetComponent<scriptIcon_on_ONE>();
		one.ONE_icon = icon.renderer;
		one.heightValue = 75;
		cam.GetComponent<comboBox_touchscreen_new>().items = new[] { "Standard Drive", "Highly Accelerated Flash", "High Density Drive Tray", "Gizmo" };
		cam.GetComponent<Transparency_All_blockModule>().enabled = false;
		one.ONE_To_LookAt_object.transform.position = new Vector3(0, 0, 5);
		// The part and its follow cube share (1, 2, 3), the place AssertSentHome expects the part
		// back at.
		one.gameObject_ONE_ToFollow_cube.transform.position = new Vector3(1, 2, 3);
		one.gameObject_ONE.transform.position = new Vector3(1, 2, 3);
		// One frame runs so the scripts have started before any pick.
		Player.Step();
		return one;
	}

	/// <summary>
	/// Release comes without a Step, so the next Step the caller makes sees the button up.
	/// </summary>
	internal static void Pick(scriptIcon_on_ONE one)
	{
		Stage.PointAtCentre();
		Player.Press();
		Player.Step();
		Player.Release();
	}

	/// <summary>Picks the part, waits until it is captioned, then moves it away from its follow cube.</summary>
	internal static Transform PickedAndMoved(scriptIcon_on_ONE one)
	{
		Pick(one);
		Player.Step(230);
		Transform part = one.gameObject_ONE.transform;
		// (9, 9, 9) is away from the follow cube at (1, 2, 3), so a later return home shows in the
		// position.
		part.position = new Vector3(9, 9, 9);
		return part;
	}

	/// <summary>Another part's icon takes ONE's place 10 ahead, on its layer and tag, facing the camera.</summary>
	internal static void IconAtCentre(scriptIcon_on_ONE one, Renderer icon, int layer, string tag, GameObject lookAt)
	{
		// ONE's icon moves 50 up, out of the centre, so the pick lands on the other part's icon
		// instead.
		one.ONE_icon.transform.position = new Vector3(0, 50, 10);
		// Fill made this icon a plain object with only a renderer, so it gets its collider, layer
		// and tag here.
		icon.gameObject.AddComponent<BoxCollider>();
		icon.gameObject.layer = layer;
		icon.gameObject.tag = tag;
		icon.transform.position = new Vector3(0, 0, 10);
		lookAt.transform.position = new Vector3(0, 0, 5);
	}

	/// <summary>home_buttonClicked put the part back on its follow cube and cleared the pick.</summary>
	internal static void AssertSentHome(Transform part)
	{
		Assert.Equal(new Vector3(1, 2, 3), part.position);
		Assert.False(globalvariables.touchedIcon_ONE);
	}

	[Fact]
	public void PickingThePartHidesTheOthersFadesAndCaptionsAndTheCrossPutsItBack()
	{
		scriptIcon_on_ONE one = Scene();
		Assert.True(one.ONE_icon.enabled);
		Pick(one);
		Assert.False(one.ONE_icon.enabled);
		Assert.False(one.four_icon.enabled);
		// The four icon is both hidden and shrunk to zero scale.
		Assert.Equal(Vector3.zero, one.four_icon.transform.localScale);
		Assert.False(one.GetComponent<scriptIcon_on_TWO>().enabled);
		Assert.False(one.GetComponent<ScriptIcon_on_TopFan>().enabled);

		// After 95 frames the hide flag is still off, and by 105 it is on, so it flips between
		// those frames.
		Player.Step(95);
		Assert.False(globalvariables.hideOtherObject_ONE);
		Player.Step(10);
		Assert.True(globalvariables.hideOtherObject_ONE);
		Assert.True(one.dissolve_object_blkModule.enabled);
		Assert.False(Stage.Drawn("Label", "Management Module"));

		Player.Step(130);
		Assert.True(Stage.Drawn("Label", "Management Module"));

		// Collapse, at area-local (width - 50, -5), lowers the panel; the expand button in its place
		// raises it again.
		Stage.Click(1250, 768 - 115 + 10);
		Player.Step(10);
		// The expand button takes the collapse button's place at the panel's new top, height -
		// heightValue + 10.
		Stage.Click(1250, 768 - one.heightValue + 10);
		Player.Step(10);
		Assert.Equal(120, one.heightValue);

		// The panel stands at 120 px: its cross is at area-local (-10, -10), 50 x 50.
		one.gameObject_ONE.transform.position = new Vector3(9, 9, 9);
		Stage.Click(20, Screen.height - 115 + 5, 2);
		Assert.Equal(new Vector3(1, 2, 3), one.gameObject_ONE.transform.position);
		Assert.True(one.GetComponent<scriptIcon_on_TWO>().enabled);
		Assert.Equal(8f, one.camera.fieldOfView);
		Assert.False(globalvariables.hideOtherObject_ONE);
		Assert.Empty(Player.Errors);
	}

	[Fact]
	public void ThePowerUnitsCaptionRisesToItsFullHeightAndCollapses()
	{
		scriptIcon_on_ONE one = Scene();
		scriptIcon_on_powerUnit unit = one.GetComponent<scriptIcon_on_powerUnit>();
		unit.heightValue = 75;
		// The power unit's icon takes the centre on layer 28, with its own look-at object in front
		// of it.
		IconAtCentre(one, unit.powerUnit_icon, 28, "powerUnit_tag", unit.POWERUNIT_To_LookAt_object);
		Pick(one);
		// By 240 frames the caption has risen from 75 to 115. Collapse then takes it to 80, and
		// expand to 120.
		Player.Step(240);
		Assert.True(Stage.Drawn("Label", "Power Unit"));
		Assert.Equal(115, unit.heightValue);
		Stage.Click(1250, 768 - 115 + 10);
		Player.Step(10);
		Assert.Equal(80, unit.heightValue);
		Stage.Click(1250, 768 - 80 + 10);
		Player.Step(10);
		Assert.Equal(120, unit.heightValue);
	}

	[Fact]
	public void TheDriveTraysEncIconShowsWhileItFacesAndAPressPicksIt()
	{
		GameObject cam = Stage.New();
		GameObject icon = Stage.Box("ENC_icon", new Vector3(0, 0, 10), 1, 13, "sphereENC");
		icon.AddComponent<MeshRenderer>();
		// The drive tray's scripts sit on the camera. The ENC icon, on layer 13 and tagged
		// sphereENC, is what the centre press picks.
		Stage.Add(cam, typeof(MyGui_StdDriveTray), typeof(scriptOnIcon_for_windows), typeof(ScriptOnIcons_Power_for_windows), typeof(ScriptOnIcon_ENC_for_Windows_backup));
		cam.GetComponent<ScriptOnIcon_ENC_for_Windows_backup>().HD_To_LookAt_object.transform.position = new Vector3(0, 0, 5);
		Player.Step(2);
		Assert.True(icon.renderer.enabled);
		Assert.True(globalvariables.ENC_icon_facing);
		Stage.PointAtCentre();
		Player.Press();
		Player.Step();
		Assert.True(globalvariables.touchedIcon_HD);
		Assert.False(icon.renderer.enabled);
		Assert.Empty(Player.Errors);
	}

	[Fact]
	public void ThePickedPartGlidesOntoTheBlockModule()
	{
		scriptIcon_on_ONE one = Scene();
		// The mover is wired by hand, not through Stage.Add, to the same part and module that the
		// scene's ONE script holds.
		Object_To_Center_ONE glide = new GameObject("mover").AddComponent<Object_To_Center_ONE>();
		glide.gameObject_ONE = one.gameObject_ONE;
		glide.gameObject_Blk_Module = one.gameObject_Blk_Module;
		one.gameObject_Blk_Module.transform.position = new Vector3(0, 0, 20);
		Pick(one);
		// At 200 frames after the pick the part is still at its start, and by 230 it sits on the
		// module at (0, 0, 20).
		Player.Step(200);
		Assert.Equal(new Vector3(1, 2, 3), one.gameObject_ONE.transform.position);
		Player.Step(30);
		Assert.Equal(new Vector3(0, 0, 20), one.gameObject_ONE.transform.position);
	}

	[Fact]
	public void ThePickSlidesTheStartMarkerTowardItsEnd()
	{
		scriptIcon_on_ONE one = Scene();
		GameObject slider = new GameObject("slider");
		Stage.Add(slider, typeof(Slowly_Move_to_Centre_ONE));
		Slowly_Move_to_Centre_ONE slide = slider.GetComponent<Slowly_Move_to_Centre_ONE>();
		slide.endMarker.position = new Vector3(0, 0, 100);
		// Picked long after the start, the marker still slides rather than jumps.
		Player.Step(600);
		Assert.Equal(Vector3.zero, slide.startMarker.position);
		Pick(one);
		Player.Step(5);
		float z = slide.startMarker.position.z;
		// Five frames after the pick the marker is strictly between its ends, and five more move
		// it further toward z = 100.
		Assert.InRange(z, 1, 99.99f);
		Player.Step(5);
		Assert.True(slide.startMarker.position.z > z);
	}

	[Fact]
	public void WhileThePartIsPickedTheEnclosureFadesAndComesBackAfter()
	{
		scriptIcon_on_ONE one = Scene();
		Transparency_All_blockModule fade = one.GetComponent<Transparency_All_blockModule>();
		Pick(one);
		Player.Step(110);
		// 110 frames after the pick the alpha is partway down. A frame later it is lower, and five
		// frames after home_buttonClicked it has risen again.
		float a = fade.Blk_Module1.renderer.material.color.a;
		Assert.InRange(a, 0.5f, 0.99f);
		Player.Step();
		Assert.True(fade.Blk_Module1.renderer.material.color.a < a);
		Assert.True(fade.FIVE1.enabled);
		Assert.False(fade.TWO1.enabled);

		// home_buttonClicked is called directly, without a click, and the fade must start back
		// within five frames.
		one.home_buttonClicked();
		Player.Step(5);
		Assert.True(fade.Blk_Module1.renderer.material.color.a > a);
	}

	[Fact]
	public void PickingTheProcessorBladesKeepsBothBladesShown()
	{
		scriptIcon_on_ONE one = Scene();
		ScriptIcon_on_Processor_blade blades = one.GetComponent<ScriptIcon_on_Processor_blade>();
		Transparency_All_blockModule fade = one.GetComponent<Transparency_All_blockModule>();
		// The processor icon takes the centre on layer 9. Its pick keeps both blade renderers on
		// while TWO1 is hidden.
		IconAtCentre(one, blades.processor_icon, 9, "processor_tag", blades.processor_To_LookAt_object);
		Pick(one);
		Player.Step(110);
		Assert.True(globalvariables.hideOtherObject_processorBlade);
		Assert.True(fade.processorBlade1.enabled);
		Assert.True(fade.processorBlade2.enabled);
		Assert.False(fade.TWO1.enabled);
	}
}
