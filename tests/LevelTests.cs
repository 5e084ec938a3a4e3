/*
 * Tests of the "level" scene. Each test starts from the empty preferences that SceneTest's
 * constructor leaves, drives the scene with host commands such as tap, wait and key, and then
 * checks objects by name, component fields and stored PlayerPrefs. Some tests seed preferences
 * before Play so that the scene's start-up reads them. Others change preferences mid-run and then
 * wait, so the scripts see the change on a later frame.
 */
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
	[Fact]
	public void OkXp15SpawnsItsBonusAndGathersLooseSpecialCoins()
	{
		Play("level");
		// The loose coin is created after the scene starts and before the tap, so it exists when
		// the tap is handled; it has only the tag and no parent, so its parent afterwards shows
		// whether the handler moved it.
		GameObject loose = LooseSpecialCoin();
		Run("tap okXp15");
		Transform coins = GameObject.Find("ListOfAllCoins").transform;
		Transform bonus = GameObject.Find("Xp15(Clone)").transform;
		// Vector3 shows no Equals override, so the struct's default equality compares x, y and z
		// exactly, and the spawn position must match these floats exactly.
		Assert.Equal(new Vector3(0.033f, 0.23f, 0.2f), bonus.position);
		Assert.Equal(90, bonus.eulerAngles.x);
		Assert.Same(coins, bonus.parent);
		Assert.Same(coins, loose.transform.parent);
		Assert.True(Get<CoinsAndTrigger>("CoinsAndTriggerContols").coinControls);
		Assert.Null(GameObject.Find("Level Up Screen"));
	}

	[Fact]
	public void OkGiantLeavesLooseSpecialCoinsWhereTheyAre()
	{
		Play("level");
		GameObject loose = LooseSpecialCoin();
		Run("tap okGiant");
		// This is the counterpart of the okXp15 test: here the spawned bonus and the tagged coin
		// are both expected to stay at the root, with no parent.
		Assert.Null(GameObject.Find("Giant(Clone)").transform.parent);
		Assert.Null(loose.transform.parent);
		Assert.True(Get<CoinsAndTrigger>("CoinsAndTriggerContols").coinControls);
		Assert.Null(GameObject.Find("Level Up Screen"));
	}

	[Fact]
	public void FreshStartCountsOnePowerUpAndQuittingStoresIt()
	{
		// The short wait lets the scene's start-up run before the count is read; with no FirstLoad
		// key stored, the count is expected to be 1, and Quit is expected to write it under
		// PowerUp1.
		Play("level", "wait 0.02");
		Assert.Equal(1, Get<PowerUp1>("Power Up")._noOfPowerUp1);
		Host.Quit();
		Assert.Equal(1, PlayerPrefs.GetInt("PowerUp1"));
	}

	[Fact]
	public void LaterStartReadsTheSavedPowerUpsWithNoBonus()
	{
		// Storing FirstLoad marks this as a later start, so the seeded 4 is expected back
		// unchanged, with no extra power-up added.
		PlayerPrefs.SetInt("FirstLoad", 1);
		PlayerPrefs.SetInt("PowerUp1", 4);
		Play("level", "wait 0.02");
		Assert.Equal(4, Get<PowerUp1>("Power Up")._noOfPowerUp1);
	}

	[Fact]
	public void GroupTileStaysBlackUntilAllSixSubItemsAreCollected()
	{
		// Level123 is left out, so only five of the six sub-item keys hold a value and the tile
		// must stay black; storing Level123 and waiting one more step must switch its material.
		string[] subItems = { "Level111", "Level112", "Level113", "Level121", "Level122" };
		foreach (string key in subItems)
		{
			PlayerPrefs.SetInt(key, 2);
		}
		Play("level", "wait 0.02");
		Renderer tile = Get<Renderer>("Level11");
		Assert.Equal("_black", tile.material.name);
		PlayerPrefs.SetInt("Level123", 1);
		Run("wait 0.02");
		Assert.Equal("_sameColorAsMaterials", tile.material.name);
	}

	[Fact]
	public void GroupTileReportsAtMostOneHundred()
	{
		foreach (string key in new[] { "Level111", "Level112", "Level113", "Level121", "Level122", "Level123" })
		{
			PlayerPrefs.SetInt(key, 150);
		}
		Play("level", "wait 0.02");
		// Each key is seeded well above 100, and the reported value is expected to be clamped to
		// exactly 100.
		Assert.Equal(100, Get<MaterialsChange>("Level11")._thatTotalvalue);
	}

	[Fact]
	public void ClonedSubItemChangesItsKeyAndAGroupTileStoresNothing()
	{
		Play("level");
		// The clone takes the name "Level111(Clone)" but is expected to read and write the plain
		// Level111 key. The two extra decrements after reaching 0 check that the stored value does
		// not go below 0.
		Object.Instantiate(GameObject.Find("Level111"));
		Run("wait 0.02");
		MaterialsChange clone = Get<MaterialsChange>("Level111(Clone)");
		clone.increseTotalValue();
		clone.increseTotalValue();
		Assert.Equal(2, PlayerPrefs.GetInt("Level111"));
		clone.decreseTotalvalue();
		Assert.Equal(1, PlayerPrefs.GetInt("Level111"));
		clone.decreseTotalvalue();
		clone.decreseTotalvalue();
		Assert.Equal(0, PlayerPrefs.GetInt("Level111"));
		PlayerPrefs.DeleteAll();
		// After DeleteAll, an increment on the group tile must leave the group key and all six
		// sub-item keys at 0.
		Get<MaterialsChange>("Level11").increseTotalValue();
		foreach (string key in new[] { "Level11", "Level111", "Level112", "Level113", "Level121", "Level122", "Level123" })
		{
			Assert.Equal(0, PlayerPrefs.GetInt(key));
		}
	}

	[Fact]
	public void PointerOverTheTabImageRemovesTheTutorial()
	{
		Play("level", "wait 0.02");
		Assert.NotNull(GameObject.Find("Tutorial"));
		Run("tap Tab Image");
		Assert.Null(GameObject.Find("Tutorial"));
	}

	[Fact]
	public void BackFromOptionLevelShowsThePauseImage()
	{
		Play("level", "tap back from optionLevel");
		Assert.NotNull(GameObject.Find("Pause Image(Clone)"));
		Assert.Null(GameObject.Find("Option PageLevel(Clone)"));
		Assert.Null(GameObject.Find("ScreenManager OptionLevel(Clone)"));
	}

	[Fact]
	public void EscapeInLevelWithOptionsOpenShowsThePauseImageAndPauses()
	{
		Play("level", "wait 0.5", "key Escape");
		Assert.NotNull(GameObject.Find("Pause Image(Clone)"));
		Assert.Null(GameObject.Find("Option PageLevel(Clone)"));
		Assert.Equal(GameHandler.GameState.GAME_PAUSE, GameHandler.instance._gameState);
	}

	/// <summary>
	/// Returns a parentless object that carries only the specialCoins tag.
	/// </summary>
	static GameObject LooseSpecialCoin()
	{
		GameObject loose = new GameObject("Loose Coin");
		loose.tag = "specialCoins";
		return loose;
	}
}
