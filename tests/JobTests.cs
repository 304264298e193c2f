/*
 * Drives single components through Program.Frame with scripted input lines and checks the engine
 * state they leave behind. Time, input, the loaded level, shader globals, isPlaying and the focus
 * mode live in static fields shared by all tests. So each timestamp sets the clock absolutely, and
 * a test that clears isPlaying sets it back.
 */
using UnityEngine;
using Xunit;
using static Program;
using static Vuforia.CameraDevice;

public class JobTests
{
	[Fact]
	public void LoadOpensLevelOneAfterTheSplash()
	{
		var splash = new GameObject();
		splash.AddComponent<Load>();
		// No key words, so Input.keys is empty and only the clock moves.
		Frame("1.9", splash);
		Assert.Equal(0, Application.loadedLevel);
		Frame("2.1", splash);
		Assert.Equal(1, Application.loadedLevel);
	}
	[Fact]
	public void OrientationSetsIsPortraitAndEscapeQuits()
	{
		var arCamera = new GameObject();
		arCamera.AddComponent<OrientationManager>();
		Frame("1 LandscapeLeft", arCamera);
		Assert.Equal(0f, Shader.globals["_isPortrait"]);
		Frame("2 Portrait", arCamera);
		// Unknown must leave _isPortrait at the 1 set by Portrait.
		Frame("3 Unknown", arCamera);
		Assert.Equal(1f, Shader.globals["_isPortrait"]);
		Frame("4 escape", arCamera);
		Assert.False(Application.isPlaying);
		Application.isPlaying = true;
	}
	[Fact]
	public void PosterPicksAnImageWhenFoundAndFades()
	{
		var poster = new GameObject();
		var images = new[] { new Texture2D(), new Texture2D() };
		poster.AddComponent<RandomizePoster>().posterImages = images;
		var material = poster.renderer.material;
		// Without "found", no image is picked and the texture stays null.
		Frame("1", poster);
		Assert.Null(material.mainTexture);
		Frame("1.1 found", poster);
		Assert.Contains(material.mainTexture, images);
		// Each found frame lasts 0.1 s. The alpha is checked to three decimals: 0.9 after the
		// first frame, 0.81 after the second.
		Assert.Equal(0.9, material.color.a, 3);
		Frame("1.2 found", poster);
		Assert.Equal(0.81, material.color.a, 3);
	}
	[Fact]
	public void OnlyAQuickTapFocuses()
	{
		var arCamera = new GameObject();
		arCamera.AddComponent<SetFocus>();
		// A touch held 0.6 s leaves the focus mode at default. A touch held 0.3 s, from 2 to 2.3,
		// switches it to triggered auto focus.
		Frame("1 Began", arCamera);
		Frame("1.6 Ended", arCamera);
		Assert.Equal(FocusMode.FOCUS_MODE_DEFAULT, Instance.mode);
		Frame("2 Began", arCamera);
		Frame("2.3 Ended", arCamera);
		Assert.Equal(FocusMode.FOCUS_MODE_TRIGGERAUTO, Instance.mode);
	}
}
