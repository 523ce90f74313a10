/*
 * Checks that the splash window draws its art and that only a click on its window-local button
 * requests the start page.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class SplashTests
{
	[Fact]
	public void SplashWindowsHiddenButtonLoadsTheStartPage()
	{
		splash_image splash = Stage.New().AddComponent<splash_image>();
		splash.tex_splash = new Texture2D { name = "splash_art" };
		Player.Step(2);
		Assert.True(Stage.Drawn("Window", ""));
		Assert.True(Stage.Drawn("DrawTexture", "splash_art"));

		// Window pinned at (128, -26) on 1280 x 768; the button is window-local (660, 550, 75 x 50).
		Stage.Click(100, 100);
		Assert.Null(Player.RequestedLevel);
		Stage.Click(128 + 700, -26 + 570);
		Assert.Equal("startPage", Player.RequestedLevel);
	}
}
