/*
 * Tests of the "menu" scene: tapping themes on the rotating wheel, the reset button and a falling
 * texture. They check Application.loadedLevel, the wheel's position and angle, and the preferences
 * file. SceneTest deletes that file before each test, so its contents, or its absence, show
 * whether preferences were saved.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void TappingTheFrontThemeSavesAndLoadsLevelOne()
	{
		// The value is set only in memory; finding it as a tab-separated line in the file shows
		// that tapping theme 1 saved the preferences before loading level 1.
		PlayerPrefs.SetInt("levelCount", 3);
		Play("menu", "tap 1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Contains("levelCount\tint\t3", File.ReadAllLines(PrefsFile));
		Assert.NotNull(GameObject.Find("Level Up Screen"));
	}

	[Fact]
	public void SideThemesTurnTheWheelEachWayAndEnableTheArrows()
	{
		Play("menu", "wait 0.02");
		GuiRotate wheel = Get<GuiRotate>("MainPage/Circle");
		Get<GUIItemButton>("leftArrow").enabled = false;
		Get<GUIItemButton>("rightArrow").enabled = false;
		// After one second the wheel is expected to rest within a degree of 270; the way back to 0
		// is checked on both sides of the 360 wrap.
		Run("tap 4", "wait 1");
		Assert.Equal(GuiRotate.Position._second, wheel._circlePosition);
		Assert.InRange(wheel.transform.eulerAngles.y, 269, 271);
		Assert.True(Get<GUIItemButton>("leftArrow").enabled);
		Assert.True(Get<GUIItemButton>("rightArrow").enabled);
		Run("tap 3", "wait 1");
		Assert.Equal(GuiRotate.Position._first, wheel._circlePosition);
		Assert.True(wheel.transform.eulerAngles.y < 1 || wheel.transform.eulerAngles.y > 359);
	}

	[Fact]
	public void LockedThemeShowsItsUnlockScreenStopsTheWheelAndPauses()
	{
		// The first tap on theme 2 only turns the wheel to _fourth; the second tap on it opens the
		// unlock screen, disables the wheel and keeps level 0 loaded.
		Play("menu", "tap 2", "wait 1");
		GuiRotate wheel = Get<GuiRotate>("MainPage/Circle");
		Assert.Equal(GuiRotate.Position._fourth, wheel._circlePosition);
		Run("tap 2");
		Assert.NotNull(GameObject.Find("Unlock Theme 2(Clone)"));
		Assert.False(wheel.enabled);
		Assert.Equal(GameHandler.GameState.Pause, GameHandler.instance._gameState);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void OpenOfflineCoinNoticeStopsTheLevelLoading()
	{
		Play("menu");
		// An object with this name existing is enough to stop the tap from loading a level or
		// saving the preferences file.
		new GameObject("coin Offline generationIn Limit(Clone)");
		Run("tap 1");
		Assert.Equal(0, Application.loadedLevel);
		Assert.False(File.Exists(PrefsFile));
	}

	[Fact]
	public void ResetButtonZeroesItsKeys()
	{
		string[] keys = { "levelCount", "totalRestCoin", "thatTimecoinInserted", "targetCoinsInThisLevel", "coinsInthisLevel", "first" };
		foreach (string key in keys)
		{
			PlayerPrefs.SetInt(key, 9);
		}
		// The click at 10, 10 is expected to land on the reset button; every seeded key must read
		// 0 afterwards.
		Play("menu", "click 10 10");
		foreach (string key in keys)
		{
			Assert.Equal(0, PlayerPrefs.GetInt(key));
		}
	}

	[Fact]
	public void FallingTextureFadesAndComesBackAtTheTopInFullColour()
	{
		// By 0.5 s Coin 3 has fallen below 0.3 and faded; 1.6 s later it is expected back between
		// 1 and 1.05 with alpha at 1.
		Play("menu", "wait 0.5");
		Transform coin = GameObject.Find("Coin 3").transform;
		Assert.True(coin.position.y < 0.3f);
		Assert.True(coin.guiTexture.color.a < 1);
		Run("wait 1.6");
		Assert.InRange(coin.position.y, 1f, 1.05f);
		Assert.Equal(1, coin.guiTexture.color.a);
	}
}
