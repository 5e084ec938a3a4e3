/*
 * Tests of the "options" scene: the banner, the sound and effects toggles, the two ways back to
 * the main page and the statistics screens. Both ways back share AssertMainPageBack, so tapping
 * "back from option" and pressing Escape while paused must leave the same state. SceneTest sets
 * the banner flag to false and the volume to 1 before each test, so every change seen here comes
 * from the scene.
 */
using UnityEngine;
using Xunit;

public class OptionsTests : SceneTest
{
	[Fact]
	public void BannerGoesUpAndOnSoundMutes()
	{
		// The wait lets the scene's start-up raise the banner.
		Play("options", "wait 0.02");
		Assert.True(ExternalInterfaceHandler.Instance._bannerUp);
		// Tapping OnSound must store sound as 1, swap OnSound for OffSound and bring the volume
		// down from 1 to 0.
		Run("tap OnSound");
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Assert.NotNull(GameObject.Find("OffSound"));
		Assert.Null(GameObject.Find("OnSound"));
		Assert.Equal(0, AudioListener.volume);
	}

	[Fact]
	public void EffectsToggleBothWays()
	{
		Play("options", "tap OnFX");
		Assert.Equal(1, PlayerPrefs.GetInt("fx"));
		Assert.Null(GameObject.Find("OnFX"));
		Run("tap OffFX");
		Assert.Equal(0, PlayerPrefs.GetInt("fx"));
		Assert.Null(GameObject.Find("OffFX"));
		Assert.NotNull(GameObject.Find("OnFX"));
	}

	[Fact]
	public void BackFromOptionRestoresTheMainPage()
	{
		Play("options", "tap back from option");
		AssertMainPageBack();
	}

	[Fact]
	public void EscapeInMenuWhilePausedRestoresTheMainPage()
	{
		Play("options", "key Escape");
		AssertMainPageBack();
	}

	[Fact]
	public void TapOnAnUnknownItemOnlyPlaysTheClick()
	{
		Play("options");
		// The item gets a name that the scene has no handler for; its parent, position, Collider
		// and GUIItem let the tap reach it. The checks then show that only one click sound plays
		// and the page, state, banner and stored keys stay unchanged.
		GameObject title = new GameObject("Options Title");
		title.transform.parent = GameObject.Find("Option Page(Clone)").transform;
		title.transform.position = new Vector3(0.5f, 0.95f, -1);
		title.AddComponent<Collider>();
		title.AddComponent<GUIItem>();
		Run("tap Options Title");
		Assert.Single(Engine.ActiveObjects(), found => found.name == "Click Sound(Clone)");
		Assert.NotNull(GameObject.Find("Option Page(Clone)"));
		Assert.Equal(GameHandler.GameState.GAME_PAUSE, GameHandler.instance._gameState);
		Assert.True(ExternalInterfaceHandler.Instance._bannerUp);
		// A sum of 0 fits the case where neither the sound key nor the fx key was written.
		Assert.Equal(0, PlayerPrefs.GetInt("sound") + PlayerPrefs.GetInt("fx"));
	}

	[Fact]
	public void StatisticsShowTheSavedValuesAndTheZonesShowTheirScreens()
	{
		// The seeded values must appear as the text of the overview's level and coin fields.
		PlayerPrefs.SetInt("levelCount", 7);
		PlayerPrefs.SetInt("thatTimecoinInserted", 42);
		Play("options", "tap player stats");
		StatsZoneGUIManager overview = Get<StatsZoneGUIManager>("Stats Overview");
		Assert.Equal("7", overview._currentLevel.text);
		Assert.Equal("42", overview._coinCollected.text);
		// Each zone tap is expected to replace whatever statistics screen was shown before: the
		// overview first, then stats 1.
		Run("tap zone1");
		Assert.NotNull(GameObject.Find("ScreenManagerForStats(Clone)/stats 1"));
		Assert.Null(GameObject.Find("Stats Overview"));
		Run("tap zone3");
		Assert.NotNull(GameObject.Find("ScreenManagerForStats(Clone)/stats 3"));
		Assert.Equal("7", Get<StatsZoneGUIManager>("stats 3")._currentLevel.text);
		Assert.Null(GameObject.Find("stats 1"));
	}

	[Fact]
	public void BackFromAZoneRemovesTheStatisticsAndRestoresTheMainPage()
	{
		// The chain goes into a zone and back out, to check that leaving from a zone also removes
		// the statistics manager and its background.
		Play("options", "tap player stats", "tap zone1", "tap backFromStats");
		Assert.Null(GameObject.Find("ScreenManagerForStats(Clone)"));
		Assert.Null(GameObject.Find("BgForStatsPage(Clone)"));
		Assert.NotNull(GameObject.Find("Main Page Screen(Clone)"));
		Assert.Equal(GuiRotate.CanRotate.ON, Get<GuiRotate>("Circle")._loadLevelImage);
	}

	/// <summary>
	/// Checks the main page state shared by the back button and Escape: banner down, option screens
	/// gone, main page shown, MAIN_PAGE state and the wheel's _loadLevelImage ON.
	/// </summary>
	static void AssertMainPageBack()
	{
		Assert.False(ExternalInterfaceHandler.Instance._bannerUp);
		Assert.Null(GameObject.Find("Option Page(Clone)"));
		Assert.Null(GameObject.Find("ScreenManager Option(Clone)"));
		Assert.NotNull(GameObject.Find("Main Page Screen(Clone)"));
		Assert.Equal(GameHandler.GameState.MAIN_PAGE, GameHandler.instance._gameState);
		Assert.Equal(GuiRotate.CanRotate.ON, Get<GuiRotate>("Circle")._loadLevelImage);
	}
}
