/*
 * Checks the opening scene's scripts one per test: the cover slide and the pan of start, a
 * one-finger tap on a box, the splash image's fit, and the drive's two-click swap. Each test
 * builds its scene with Stage.New, so statics start at their first values.
 */
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>Jobs 2 and 15: the opening moves and a scene helper.</summary>
public class OpeningTests
{
	/// <summary>
	/// Stage.Add filled CoverTarget, TargetToLookAt and Cover with new objects named after those
	/// fields. This helper then only places them.
	/// </summary>
	static start Opening(float coverZ, float lookX)
	{
		GameObject cam = Stage.New();
		Stage.Add(cam, typeof(start));
		start s = cam.GetComponent<start>();
		s.CoverTarget.position = new Vector3(0, 0, coverZ);
		s.TargetToLookAt.position = new Vector3(lookX, 0, 0);
		s.Cover.transform.position = new Vector3(1, 0, 0);
		return s;
	}

	[Fact]
	public void CoverSlidesThenTheLookTargetPans()
	{
		// With -0.24 and 11.44 the motion runs. The second half of this test shows that other
		// start values leave everything still.
		start s = Opening(-0.24f, 11.44f);
		Player.Step(20);
		Assert.InRange(s.CoverTarget.position.z, -0.16f, -0.13f);
		Assert.Equal(-0.002f, s.Cover.transform.position.x);
		Assert.Equal(11.44f, s.TargetToLookAt.position.x);
		Player.Step(30);
		Assert.True(s.CoverTarget.position.z >= 0);
		Assert.True(s.TargetToLookAt.position.x < 11.44f);
		Player.Step(130);
		// After 180 frames in all, the pan has settled within a few hundredths of x = 0.
		Assert.InRange(s.TargetToLookAt.position.x, -0.04f, 0.0552f);

		// From other start values nothing moves.
		s = Opening(-0.2f, 11f);
		Player.Step(60);
		Assert.Equal(-0.2f, s.CoverTarget.position.z);
		Assert.Equal(11f, s.TargetToLookAt.position.x);
		Assert.Equal(1f, s.Cover.transform.position.x);
	}

	[Fact]
	public void OneFingerTapOnTheBoxHidesIt()
	{
		GameObject cam = Stage.New();
		Stage.Box("box1renderer", new Vector3(0, 0, 10), 2, 15).AddComponent<MeshRenderer>();
		Stage.Add(cam, typeof(distanceScript));
		Renderer box = cam.GetComponent<distanceScript>().box1renderer;
		Player.Step();
		// A touch at (20, 20) misses the box ahead, so it stays shown. The touch at the centre
		// hits it and hides it.
		Player.Touches(new Touch { position = new Vector2(20, 20), phase = TouchPhase.Began });
		Player.Step();
		Assert.True(box.enabled);
		Player.Touches(new Touch { position = new Vector2(640, 384), phase = TouchPhase.Began });
		Player.Step();
		Assert.False(box.enabled);
	}

	[Fact]
	public void TheWideImageFillsTheScreenWidthKeepingItsAspect()
	{
		Stage.New();
		GameObject image = new GameObject("splash", typeof(GUITexture));
		image.guiTexture.texture = new Texture2D { width = 1600, height = 900 };
		image.AddComponent<CenterImage>();
		Player.Step();
		// 1600 x 900 scaled to the 1280 px width by 0.8 keeps its 16:9 aspect, giving 1280 x 720
		// at the origin.
		Assert.Equal(new Rect(0, 0, 1280, 720), image.guiTexture.pixelInset);
	}

	[Fact]
	public void FirstClickOnTheDriveSwapsItsRenderersAndTheNextLoadsTheSplash()
	{
		Stage.New();
		GameObject drive = Stage.Box("drive", new Vector3(0, 0, 10), 2);
		Stage.Add(drive, typeof(ny));
		ny swap = drive.GetComponent<ny>();
		// renderer22 starts hidden, so the first click is seen turning it on while renderer3 goes
		// off.
		swap.renderer22.enabled = false;
		Player.Step();
		Stage.Click(640, 384);
		Assert.Null(Player.RequestedLevel);
		Assert.False(swap.renderer3.enabled);
		Assert.True(swap.renderer22.enabled);
		// The second click, even off the drive at (20, 20), requests the splash.
		Stage.Click(20, 20);
		Assert.Equal("splash", Player.RequestedLevel);
	}
}
