/*
 * Fills a stats page's text fields from PlayerPrefs in Start and routes its buttons: the zone
 * buttons ask the inherited screen manager to load another stats screen, and the back button
 * dismantles the stats page and rebuilds the main page. Which fields get which text depends on the
 * _statsZone value set on the component.
 */
using UnityEngine;

public class StatsZoneGUIManager : GUIItemsManager
{
	public Transform _mainpage;

	public GUIText _coinCollected;

	public GUIText _currentLevel;
	
	public GUIText _giftItemCollected;
	
	public GUIText _playTime;

	public GUIText _offlineTimeForCoinGeneration;

	public GUIText _onlineTimeForCoinGeneration;

	public GUIText _coinlimit;

	public GameObject _clickSound;


	public Stats _statsZone;
	public enum Stats
	{
		first,
		second,
		third,
		fourth
	}

	private void Awake()
	{

	}

	private void Start()
	{
		Init();
		switch (_statsZone)
		{
		case Stats.first:
			// The first zone writes fixed text for the online time and limit and leaves the
			// offline field untouched; a missing key shows as 0.
			_coinCollected.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_currentLevel.text=PlayerPrefs.GetInt("levelCount").ToString();
			_giftItemCollected.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_playTime.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_onlineTimeForCoinGeneration.text="30";
			_coinlimit.text="40";
			break;
		case Stats.second:
			// The second, third and fourth zones fill all seven fields, every one except the level
			// from the same thatTimecoinInserted key.
			_coinCollected.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_currentLevel.text=PlayerPrefs.GetInt("levelCount").ToString();
			_giftItemCollected.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_playTime.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_offlineTimeForCoinGeneration.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_onlineTimeForCoinGeneration.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_coinlimit.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			break;
		case Stats.third:
			_coinCollected.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_currentLevel.text=PlayerPrefs.GetInt("levelCount").ToString();
			_giftItemCollected.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_playTime.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_offlineTimeForCoinGeneration.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_onlineTimeForCoinGeneration.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_coinlimit.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			break;
		case Stats.fourth:
			_coinCollected.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_currentLevel.text=PlayerPrefs.GetInt("levelCount").ToString();
			_giftItemCollected.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_playTime.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_offlineTimeForCoinGeneration.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_onlineTimeForCoinGeneration.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			_coinlimit.text=PlayerPrefs.GetInt("thatTimecoinInserted").ToString();
			break;
	}
}

	public override void OnSelectedEvent(GUIItem item)
	{
		// Selections before the base manager is Settled are ignored; the click prefab plays for
		// each settled one, whatever its name.
		if(meState==eGUI_ITEMS_MANAGER_STATE.Settled)
		{
			Instantiate(_clickSound);
			switch (item.name)
			{
			case ("zone1"):
				// Only the screen name is passed on; the loading itself is done by the inherited
				// _screenManager.
				_screenManager.LoadScreen("stats 1");
				break;
			case ("zone2"):
				_screenManager.LoadScreen("stats 2");
				break;
			case ("zone3"):
				_screenManager.LoadScreen("stats 3");
				break;
			case ("backFromStats"):
				GameObject.Find("Circle").GetComponent<GuiRotate>()._loadLevelImage=GuiRotate.CanRotate.ON;
				Destroy(GameObject.Find("ScreenManagerForStats(Clone)").gameObject);
				// Destroy is deferred to the end of the frame, so the main page is still
				// instantiated and the background clone removed after this call.
				Destroy(gameObject);
				Instantiate(_mainpage,Vector3.zero,Quaternion.identity);
				Destroy(GameObject.Find("BgForStatsPage(Clone)"));
				break;
			}
		}
	}
}
