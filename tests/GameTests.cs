/*
 * Each test runs a whole launch through play and checks one effect. Objects from earlier plays
 * stay in the static list, so the lookups depend on Find returning the newest match. Dispose
 * resets the static values that play leaves set.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Program;

public class GameTests : System.IDisposable {
	public void Dispose() {
		MainMenuManager.MainMenuID = 0;
		ImageScale.isInit = ImageEqualRatioScale.isInit = false;
	}

	static T find<T>(int width, int height, string name) {
		play(width, height, 1, null);
		return GameObject.Find(name).GetComponent<T>();
	}

	[Fact]
	public void loadingLoadsMainMenu() {
		play(1600, 720, 1, null);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void ratingClicksReachGameLogic() {
		Assert.Equal("FiveStarLaterOnClick FiveStarRateOnClick ", find<CarGameLogic>(1600, 720, "CarGameLogic").messages);
	}

	[Fact]
	public void fontFollowsWidthBrackets() {
		// Each width sits on or just past a bracket edge: 400 keeps font 0, 401 moves to 1, 501 to
		// 2 and 801 to 3.
		foreach ((int width, int font) in new[] { (400, 0), (401, 1), (501, 2), (801, 3) })
			Assert.Equal($"fonts[{font}]", find<GUIText>(width, 480, "FontSelect").font.name);
	}

	[Fact]
	public void fontSetActiveShowsOrHides() {
		FontSelect font = find<FontSelect>(1600, 720, "FontSelect");
		font.setActive(false);
		Assert.False(font.gameObject.active);
		font.setActive(true);
		Assert.True(font.gameObject.active);
	}

	[Fact]
	public void imageScaleStretchesEachAxis() {
		// From the start inset (10, 20, 100, 40), x and width double, and y and height grow by
		// half.
		Assert.Equal(new Rect(20, 30, 200, 60), find<GUITexture>(1600, 720, "ImageScale").pixelInset);
	}

	[Fact]
	public void imageEqualRatioScaleTakesSmallerFactor() {
		// At 1600x720 the axis factors are 2 and 1.5, so all four values take 1.5. At 400x960 they
		// are 0.5 and 2, so all four take 0.5.
		Assert.Equal(new Rect(15, 30, 150, 60), find<GUITexture>(1600, 720, "ImageEqualRatioScale").pixelInset);
		ImageEqualRatioScale.isInit = false;
		Assert.Equal(new Rect(5, 10, 50, 20), find<GUITexture>(400, 960, "ImageEqualRatioScale").pixelInset);
	}

	[Fact]
	public void careerMenuShowsAloneAndPlaysMusic() {
		MainMenuManager menu = play(1600, 720, MainMenuManager.ST_MENU_CAREER, null);
		// Slot 0 is null, so it reads false. Only slot 1, Career, is active.
		Assert.Equal(new[] { false, true, false, false, false }, menu.MenuTotal.Select(o => o != null && o.active));
		Assert.True(GameObject.Find("AudioController").GetComponent<AudioSource>() is { isPlaying: true, clip.name: "Music_Menu" });
	}

	[Fact]
	public void emptySlotGetsActiveMainUIClone() {
		GameObject cover = play(1600, 720, MainMenuManager.ST_MENU_COVER, null).MenuTotal[0];
		// The name comes from the stub's Instantiate, which adds "(Clone)" to the name of the
		// original.
		Assert.Equal("MainUI(Clone)", cover.name);
		Assert.True(cover.active);
	}

	[Fact]
	public void updateQuitsOnEscapeOrHomeOnly() {
		foreach (KeyCode? key in new KeyCode?[] { KeyCode.Escape, KeyCode.Home, null }) {
			// hasQuit is static and Dispose does not reset it, so each round clears it first.
			Application.hasQuit = false;
			play(1600, 720, 1, key);
			Assert.Equal(key != null, Application.hasQuit);
		}
	}
}
