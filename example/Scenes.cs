using UnityEngine;

/// <summary>
/// The scenes, built in code with just the objects and field values that the scripts find or
/// reference. Positions are in viewport units; art is blank, materials are named after their
/// fields, and prefabs are inactive objects kept for Instantiate.
/// </summary>
public static class Scenes
{
	/// <summary>Build index 0 is the menu; 1 to 6, the themes, share the level scene.</summary>
	public static void Register()
	{
		Engine.Register(0, Menu);
		for (int buildIndex = 1; buildIndex <= 6; buildIndex++)
		{
			Engine.Register(buildIndex, Level);
		}
	}

	static void Menu()
	{
		MainCamera();
		// The handler starts on MAIN_PAGE, and the tests expect that state again after leaving the
		// options.
		GameHandler handler = Handler(GameHandler.GameState.MAIN_PAGE);
		GameObject mainPage = Make("MainPage", null, 0.5f, 0.5f);
		GuiRotate wheel = Make("Circle", mainPage.transform, 0.5f, 0.5f).AddComponent<GuiRotate>();
		wheel._mainMenuScript = mainPage.AddComponent<MainScreentemMenu>();
		wheel._lokedUnloked = handler.gameObject.AddComponent<LokedUnlokedTheme>();
		wheel._levelManage = handler.gameObject.AddComponent<LevelManagement>();
		wheel._loading = Prefab("Loading").transform;
		wheel._unlockTheThemeGui2 = Prefab("Unlock Theme 2").transform;
		wheel._unlockTheThemeGui3 = Prefab("Unlock Theme 3").transform;
		// OpenOptions switches this OFF, and the way back from the options is expected to leave it
		// ON again.
		wheel._loadLevelImage = GuiRotate.CanRotate.ON;
		// Theme names are the tap targets. z puts theme 1 in front, 2 and 4 at the sides and 3
		// behind. Theme 2 carries unpressImage4 and theme 4 carries unpressImage2.
		wheel.unpressImage1 = Theme("1", wheel.transform, 0.5f, 0.5f, 0, "unpressImage1");
		wheel.unpressImage4 = Theme("2", wheel.transform, 0.3f, 0.5f, 1, "unpressImage4");
		wheel.unpressImage3 = Theme("3", wheel.transform, 0.5f, 0.7f, 2, "unpressImage3");
		wheel.unpressImage2 = Theme("4", wheel.transform, 0.7f, 0.5f, 1, "unpressImage2");
		wheel._pressImage1 = Named("_pressImage1");
		wheel._pressImage2 = Named("_pressImage2");
		wheel._pressImage3 = Named("_pressImage3");
		wheel._pressImage4 = Named("_pressImage4");
		Make("leftArrow", mainPage.transform, 0.15f, 0.5f).AddComponent<GUIItemButton>();
		Make("rightArrow", mainPage.transform, 0.85f, 0.5f).AddComponent<GUIItemButton>();
		GUIMoveDown falling = Make("Falling Coins", null, 0, 0).AddComponent<GUIMoveDown>();
		// The start heights differ so the coins fall out of step; the menu test times Coin 3 from
		// 0.35.
		falling._GuiObjectPro = new[] { FallingTexture("Coin 1", 0.2f, 0.9f), FallingTexture("Coin 2", 0.4f, 0.6f), FallingTexture("Coin 3", 0.8f, 0.35f) };
		Make("Reset Button", null, 0, 0).AddComponent<Reset>();
	}

	/// <summary>The menu's option page, open as the main page leaves it.</summary>
	public static void OpenOptions()
	{
		// The wheel is found by path, so it has to stay named Circle under MainPage.
		GameObject.Find("MainPage/Circle").GetComponent<GuiRotate>()._loadLevelImage = GuiRotate.CanRotate.OFF;
		// The options open in GAME_PAUSE, and Escape in that state leads back to the main page.
		GameObject.Find("Game Handler").GetComponent<GameHandler>()._gameState = GameHandler.GameState.GAME_PAUSE;
		// An empty suffix gives "Option Page" and "ScreenManager Option", which the tests look up
		// with "(Clone)".
		OptionPageManage options = OptionPage("", "back from option");
		Item("player stats", options.transform, 0.3f, 0.2f);
		// Set before the zones are built, since StatsZone copies _mainPageScreen from here.
		options._mainPageScreen = Prefab("Main Page Screen").transform;
		options._bgForStatsPage = Prefab("BgForStatsPage").transform;
		ScreenManager statsPage = Prefab("ScreenManagerForStats").AddComponent<ScreenManager>();
		StatsZone("Stats Overview", statsPage, StatsZoneGUIManager.Stats.first, options);
		// Only the overview starts active; the zone items switch between these screens.
		StatsZone("stats 1", statsPage, StatsZoneGUIManager.Stats.second, options).gameObject.SetActive(false);
		StatsZone("stats 2", statsPage, StatsZoneGUIManager.Stats.third, options).gameObject.SetActive(false);
		StatsZone("stats 3", statsPage, StatsZoneGUIManager.Stats.fourth, options).gameObject.SetActive(false);
		options._statsPageScreen = statsPage.transform;
		// The prefab stays inactive, and only its clone takes part in the scene.
		Object.Instantiate(options.gameObject);
	}

	static void Level()
	{
		MainCamera();
		// The level starts in GAME_OPTION, the state in which Escape pauses and shows the pause
		// image.
		Handler(GameHandler.GameState.GAME_OPTION);
		Make("CoinsAndTriggerContols", null, 0, 0).AddComponent<CoinsAndTrigger>();
		// Parent for bonus clones and for the special coins some bonuses gather.
		Make("ListOfAllCoins", null, 0, 0);
		Object.Instantiate(OptionPage("Level", "back from optionLevel").gameObject);
		ScreenForLevelUp levelUp = Make("Level Up Screen", null, 0.5f, 0.4f).AddComponent<ScreenForLevelUp>();
		string[] bonuses = { "Xp15", "Xp30", "Xp45", "Cloud", "Giant", "Shake", "Shower", "Wall" };
		for (int i = 0; i < bonuses.Length; i++)
		{
			// Button names are "ok" plus the bonus, for example "okXp15" at x 0.1 and "okWall" at
			// x 0.8.
			Item("ok" + bonuses[i], levelUp.transform, 0.1f + 0.1f * i, 0.4f);
		}
		// Tagged like the loose special coins that a bonus gathers.
		levelUp._xp15 = Prefab("Xp15", "specialCoins");
		levelUp._xp30 = Prefab("Xp30", "specialCoins");
		levelUp._xp45 = Prefab("Xp45", "specialCoins");
		levelUp._cloud = Prefab("Cloud", "specialCoins");
		levelUp._giant = Prefab("Giant", "specialCoins");
		levelUp._shake = Prefab("Shake", "specialCoins");
		levelUp._shower = Prefab("Shower", "specialCoins");
		levelUp._wall = Prefab("Wall", "specialCoins");
		Make("Power Up", null, 0, 0).AddComponent<PowerUp1>();
		// Level11 is a group tile over the six Level1xx sub-items; "Row 1 Green" is one more tile.
		string[] tiles = { "Level11", "Level111", "Level112", "Level113", "Level121", "Level122", "Level123", "Row 1 Green" };
		for (int i = 0; i < tiles.Length; i++)
		{
			// z 1 puts the tiles behind the items at z -1.
			GameObject tile = Make(tiles[i], null, 0.1f + 0.1f * i, 0.1f, 1);
			tile.AddComponent<Renderer>();
			MaterialsChange change = tile.AddComponent<MaterialsChange>();
			change._black = Named("_black");
			change._sameColorAsMaterials = Named("_sameColorAsMaterials");
		}
		GameObject tutorial = Make("Tutorial", null, 0.9f, 0.9f);
		tutorial.AddComponent<Tutorials>();
		Tappable("Tab Image", tutorial.transform, 0.9f, 0.9f);
	}

	/// <summary>
	/// The option page prefab with its sound and effects items and its way back, and its screen
	/// manager made with Instantiate; the caller adds the rest and instantiates the page.
	/// </summary>
	static OptionPageManage OptionPage(string suffix, string back)
	{
		// The suffix keeps the menu and level names apart, as in "ScreenManager Option" and
		// "ScreenManager OptionLevel".
		GameObject screens = Prefab("ScreenManager Option" + suffix);
		screens.AddComponent<ScreenManager>();
		// Only the screen manager is instantiated here, so the caller can add items to the page
		// before instantiating it.
		Object.Instantiate(screens);
		OptionPageManage options = Prefab("Option Page" + suffix).AddComponent<OptionPageManage>();
		options._soundOn = Item("OnSound", options.transform, 0.3f, 0.8f).transform;
		options._soundOff = Item("OffSound", options.transform, 0.3f, 0.7f).transform;
		options._fxOn = Item("OnFX", options.transform, 0.5f, 0.8f).transform;
		options._fxOff = Item("OffFX", options.transform, 0.5f, 0.7f).transform;
		// Items act by name, and an unknown name only plays the click, so this name decides where
		// back leads.
		Item(back, options.transform, 0.7f, 0.8f);
		options._pauseImage = Prefab("Pause Image").transform;
		options._clickSound = Prefab("Click Sound");
		return options;
	}

	/// <summary>A statistics screen of the stats page, with the page's ways to each zone and back.</summary>
	static StatsZoneGUIManager StatsZone(string name, ScreenManager statsPage, StatsZoneGUIManager.Stats zone, OptionPageManage options)
	{
		StatsZoneGUIManager stats = Make(name, statsPage.transform, 0.5f, 0.5f).AddComponent<StatsZoneGUIManager>();
		stats._statsZone = zone;
		stats._clickSound = options._clickSound;
		stats._screenManager = statsPage;
		// Both values come from options, so _clickSound and _mainPageScreen have to be set before
		// this call.
		stats._mainpage = options._mainPageScreen;
		Item("zone1", stats.transform, 0.3f, 0.6f);
		Item("zone2", stats.transform, 0.5f, 0.6f);
		Item("zone3", stats.transform, 0.7f, 0.6f);
		Item("backFromStats", stats.transform, 0.5f, 0.3f);
		// The rows run down from 0.9 in steps of 0.05, ending at 0.6.
		stats._coinCollected = Text("coinCollected", stats.transform, 0.9f);
		stats._currentLevel = Text("currentLevel", stats.transform, 0.85f);
		stats._giftItemCollected = Text("giftItemCollected", stats.transform, 0.8f);
		stats._playTime = Text("playTime", stats.transform, 0.75f);
		stats._offlineTimeForCoinGeneration = Text("offlineTimeForCoinGeneration", stats.transform, 0.7f);
		stats._onlineTimeForCoinGeneration = Text("onlineTimeForCoinGeneration", stats.transform, 0.65f);
		stats._coinlimit = Text("coinlimit", stats.transform, 0.6f);
		return stats;
	}

	static void MainCamera()
	{
		// z -10 keeps the camera in front of everything placed between z -1 and 2.
		GameObject camera = Make("Main Camera", null, 0.5f, 0.5f, -10);
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
	}

	static GameHandler Handler(GameHandler.GameState state)
	{
		GameHandler handler = Make("Game Handler", null, 0, 0).AddComponent<GameHandler>();
		handler._gameState = state;
		handler._timeInterval = 0.5f;
		return handler;
	}

	static Material Theme(string name, Transform wheel, float x, float y, float z, string material)
	{
		GameObject theme = Tappable(name, wheel, x, y, z);
		theme.AddComponent<Renderer>().material = Named(material);
		return theme.renderer.material;
	}

	static GUITextureManage FallingTexture(string name, float x, float y)
	{
		GUITextureManage falling = new GUITextureManage();
		falling._GuiObject = Make(name, null, x, y).transform;
		// It starts opaque white; the fade lowers alpha, and alpha is full again back at the top.
		falling._GuiObject.gameObject.AddComponent<GUITexture>().color = new Color(1, 1, 1, 1);
		return falling;
	}

	static GUIText Text(string name, Transform parent, float y)
	{
		return Make(name, parent, 0.9f, y).AddComponent<GUIText>();
	}

	/// <summary>A GUIItem with a collider, in front of the wheel.</summary>
	static GameObject Item(string name, Transform parent, float x, float y)
	{
		// z -1 keeps the items in front of the wheel's themes at z 0 to 2.
		GameObject item = Tappable(name, parent, x, y, -1);
		item.AddComponent<GUIItem>();
		return item;
	}

	static GameObject Tappable(string name, Transform parent, float x, float y, float z = 0)
	{
		GameObject tappable = Make(name, parent, x, y, z);
		// The tap area is 0.08 by 0.08 viewport units around the position.
		tappable.AddComponent<Collider>().size = new Vector3(0.08f, 0.08f, 0.1f);
		return tappable;
	}

	static GameObject Prefab(string name, string tag = "Untagged")
	{
		GameObject prefab = Make(name, null, 0, 0);
		prefab.tag = tag;
		// Inactive, so GameObject.Find skips it and only its clones show up.
		prefab.SetActive(false);
		return prefab;
	}

	static GameObject Make(string name, Transform parent, float x, float y, float z = 0)
	{
		GameObject made = new GameObject(name);
		// The position is set before the parent, and assigning a parent keeps the world position,
		// so x, y and z stay world values.
		made.transform.position = new Vector3(x, y, z);
		made.transform.parent = parent;
		return made;
	}

	static Material Named(string name)
	{
		Material material = new Material();
		// Material names match the field names so the tests can tell which one a renderer holds.
		material.name = name;
		return material;
	}
}
