/*
 * Drives VehicalSelect through Game.Screen and Game.Frame and checks rotation, stage height, paint
 * and arrow names, requested scenes and ad loading. PlayerPrefs and the AdmobAd singleton are
 * static and outlive each test, so the ad test counts from the value it finds.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	/// <summary>
	/// xUnit makes a new GameTests for each test, so each test starts from a newly built screen.
	/// </summary>
	VehicalSelect screen = Game.Screen();

	void Play(params string[] words) {
		foreach (string word in words) Game.Frame(screen, word);
	}

	void Paint(int no, string left, string right) {
		Assert.Equal(no, VehicalSelect.Vehical_no);
		Assert.Equal("Vehical_" + no, screen.Vehical_Body.renderer.material.name);
		Assert.Equal(left, screen.Left_slider.texture.name);
		Assert.Equal(right, screen.Right_slider.texture.name);
	}

	[Fact]
	public void VehicleTurnsAndStageClimbsThenStops() {
		for (int i = 0; i < 20; i++) Play("x");
		// Twenty 0.1 s frames at speed 90 give 180 degrees, checked to three decimal places.
		Assert.Equal(90 * 0.1f * 20, screen.vehicalRotation.eulerAngles.y, 3);
		Assert.InRange(screen.vehicalStage.position.y, -0.15f, -0.05f);
	}

	[Fact]
	public void ArrowsStepThePaintWithinOneToFour() {
		Play("left");
		Paint(1, "Left_slider_dull", "Right_slider_normal");
		Play("right", "right", "right");
		Paint(4, "Left_slider_normal", "Right_slider_dull");
		// A fifth right press keeps the paint at 4, so the choice stops at the ends rather than
		// wrapping.
		Play("right");
		Paint(4, "Left_slider_normal", "Right_slider_dull");
		Play("left", "left", "left");
		Paint(1, "Left_slider_dull", "Right_slider_normal");
	}

	[Theory]
	[InlineData("accept", "LevelSelection")]
	[InlineData("back", "MainMenu")]
	[InlineData("escape", "MainMenu")]
	[InlineData("x", null)]
	public void ButtonsAskForTheirScene(string word, string scene) {
		Play(word);
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Fact]
	public void NextSceneTakesTheChosenPaint() {
		// Fill gives VehicalTexture only fresh objects, so color3 must come from state that the
		// selection left behind.
		Play("right", "right", "accept");
		VehicalTexture next = Game.Fill(new VehicalTexture());
		next.SendMessage("Start");
		Assert.Equal("color3", next.vehicalbody.renderer.material.name);
	}

	[Fact]
	public void AdsLoadOneInterstitialAtTheTenthFrame() {
		ShowAds ads = new ShowAds();
		ads.SendMessage("Start");
		Assert.Equal(2, PlayerPrefs.GetInt("ShowAdsBool"));
		int before = AdmobAd.Instance().interstitialsLoaded;
		// Nine Updates load nothing, the tenth loads one, and the next ten load none.
		for (int i = 0; i < 9; i++) ads.SendMessage("Update");
		Assert.Equal(before, AdmobAd.Instance().interstitialsLoaded);
		ads.SendMessage("Update");
		Assert.Equal(before + 1, AdmobAd.Instance().interstitialsLoaded);
		for (int i = 0; i < 10; i++) ads.SendMessage("Update");
		Assert.Equal(before + 1, AdmobAd.Instance().interstitialsLoaded);
	}
}
