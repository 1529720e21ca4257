using System;
using UnityEngine;
using Xunit;

public class MoreappsTests {
	Moreapps more = Scene.Load();

	public MoreappsTests() {
		GUI.drawn.Clear();
		Application.opened.Clear();
		Screen.width = 1920;
		Screen.height = 1080;
	}

	/// <summary>
	/// GUI.click is static and stays set after the frame; a click at -1,-1 hits no button.
	/// </summary>
	void Frame(float x, float y) {
		GUI.click = new Vector2(x, y);
		more.gameObject.SendMessage("OnGUI");
	}

	[Fact]
	public void DrawsTheLayoutScaledToTheScreen() {
		more.App1Dimension.y = 100;
		Frame(-1, -1);
		Assert.Equal("Texture 0,0 1920x1080", GUI.drawn[0]);
		Assert.Contains("Button 1500,195 240x82.5", GUI.drawn);
		Assert.Contains("Label Zombie Shooter: Sniper 3D 375,187.5 180x150", GUI.drawn);
		Assert.Equal(14, GUI.drawn.Count);
	}

	[Fact]
	public void BackHidesTheScreenAndShowsTheMenu() {
		Frame(40, 40);
		Assert.False(more.gameObject.activeSelf);
		Assert.True(more.Menu.activeSelf);
		GUI.drawn.Clear();
		// Draws nothing because SendMessage skips an inactive object.
		Frame(40, 40);
		Assert.Empty(GUI.drawn);
	}

	[Theory]
	[InlineData(200, 600, "gamethree")]
	[InlineData(1600, 420, "gametwo")]
	public void IconAndInstallOpenTheirGamesStorePage(float x, float y, string game) {
		Frame(x, y);
		Assert.Equal(new[] { "https://play.google.com/store/apps/details?id=com.example." + game }, Application.opened);
	}

	[Fact]
	public void BackWithoutMenuThrowsAfterHidingTheScreen() {
		more.Menu = null;
		// The screen is already hidden when this throws.
		Assert.Throws<NullReferenceException>(() => Frame(40, 40));
		Assert.False(more.gameObject.activeSelf);
	}
}
