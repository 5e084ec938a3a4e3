/*
 * Drives the options screen: button selections write the sound and effects flags to PlayerPrefs,
 * and every Update reads them back to choose which on/off buttons are visible and to set the
 * listener volume. Back buttons and the Escape key find the option screen clones by name and
 * destroy them, then either rebuild the main page or show the pause image, updating the shared
 * GameHandler state and its _time stamp. Most Escape branches wait until _timeInterval seconds
 * have passed since _time, so a held key acts once per interval.
 */
using UnityEngine;

public class OptionPageManage : GUIItemsManager
{
	public Transform _soundOn;

	public Transform _soundOff;

	public Transform _fxOn;

	public Transform _fxOff;

	public Transform _mainPageScreen;

	public Transform _statsPageScreen;

	public Transform _pauseImage;

	public Transform _bgForStatsPage;

	public GameObject _clickSound;

	private void Start()
	{
		// The bottom banner is requested before Init; both paths back to the main page send the
		// matching hide request.
		ExternalInterfaceHandler.Instance.SendRequest (eEXTERNAL_REQ_TYPE.Show_Banner_Bottom_Ads, string.Empty, null);
		Init ();
	}

	public override void OnSelectedEvent(GUIItem item)
	{
		// Selections are ignored until the base manager is Settled; each settled selection plays
		// the click prefab, even for names not matched below.
		if(meState==eGUI_ITEMS_MANAGER_STATE.Settled)
		{
			Instantiate(_clickSound);
			print("------- IN derived Class.. GUI item selected : "+item.name);
			
			if(item.name=="OnSound")
			{
				// Only the stored flag changes here; Update picks it up on the next frame and
				// switches the buttons and volume.
				PlayerPrefs.SetInt("sound",1);
			
			}
			else if(item.name=="OffSound")
			{
				PlayerPrefs.SetInt("sound",0);
			}

			if(item.name=="OnFX")
			{
				PlayerPrefs.SetInt("fx",1);
			}
			else if(item.name=="OffFX")
			{
				PlayerPrefs.SetInt("fx",0);
			}
		
			if(item.name=="back from option")
			{
				ExternalInterfaceHandler.Instance.SendRequest (eEXTERNAL_REQ_TYPE.Hide_Banner_Ads, string.Empty, null);
				GameObject.Find("Circle").GetComponent<GuiRotate>()._loadLevelImage=GuiRotate.CanRotate.ON;
				GameHandler.instance._ApplicationQuit=false;
				GameHandler.instance._gameState=GameHandler.GameState.MAIN_PAGE;
				// These names must match the instantiated clones; the main page is then built
				// fresh.
				Destroy(GameObject.Find("ScreenManager Option(Clone)").gameObject);
				Destroy(GameObject.Find("Option Page(Clone)").gameObject);
				Instantiate(_mainPageScreen,Vector3.zero,Quaternion.identity);
			}

			if(item.name=="back from optionLevel")
			{
				// Unlike the branch above, this removes the OptionLevel clones and shows the pause
				// image without changing the game state.
				hideOption();
			}
			
			if(item.name=="player stats")
			{
				Destroy(GameObject.Find("ScreenManager Option(Clone)").gameObject);
				Destroy(GameObject.Find("Option Page(Clone)").gameObject);
				Instantiate(_bgForStatsPage,new Vector3(0.5f,0.5f,0),Quaternion.identity);
				Instantiate(_statsPageScreen,Vector3.zero,Quaternion.identity);
			}
		}
	}

	private void Update()
	{
		// GetKey is true on every frame the key is held, hence the comparisons with the stored
		// _time: with _timeInterval 0.5 and _time 3.0, Escape at 3.2 seconds does nothing, while
		// at 3.6 it acts and sets _time to 3.6.
		if(Input.GetKey (KeyCode.Escape))
		{
			print(Application.loadedLevel);
			switch (Application.loadedLevel)
			{
			case 0:
				switch(GameObject.Find("Game Handler").GetComponent<GameHandler>()._gameState)
				{
				case GameHandler.GameState.MAIN_PAGE:
					// On the main page of scene 0 Escape only refreshes the stamp.
					if(Time.timeSinceLevelLoad-GameObject.Find("Game Handler").GetComponent<GameHandler>()._time>GameObject.Find("Game Handler").GetComponent<GameHandler>()._timeInterval)
					{
						GameObject.Find("Game Handler").GetComponent<GameHandler>()._time=Time.timeSinceLevelLoad;
					}
					break;
				case GameHandler.GameState.GAME_PAUSE:
					// There is no interval check here, but the state becomes MAIN_PAGE at the end,
					// so later frames of the same hold fall into the branch above.
					ExternalInterfaceHandler.Instance.SendRequest (eEXTERNAL_REQ_TYPE.Hide_Banner_Ads, string.Empty, null);
					GameObject.Find("Game Handler").GetComponent<GameHandler>()._time=Time.timeSinceLevelLoad;
					GameObject.Find("Circle").GetComponent<GuiRotate>()._loadLevelImage=GuiRotate.CanRotate.ON;
					Destroy(GameObject.Find("ScreenManager Option(Clone)").gameObject);
					Destroy(GameObject.Find("Option Page(Clone)").gameObject);
					Instantiate(_mainPageScreen,Vector3.zero,Quaternion.identity);
					GameObject.Find("Game Handler").GetComponent<GameHandler>()._gameState=GameHandler.GameState.MAIN_PAGE;
					GameHandler.instance._ApplicationQuit=false;
					break;
				}
				break;
			case 1:
				switch (GameObject.Find("Game Handler").GetComponent<GameHandler>()._gameState)
				{
				
				case GameHandler.GameState.GAME_OPTION:
					if(Time.timeSinceLevelLoad-GameObject.Find("Game Handler").GetComponent<GameHandler>()._time>GameObject.Find("Game Handler").GetComponent<GameHandler>()._timeInterval)
					{
						GameObject.Find("Game Handler").GetComponent<GameHandler>()._time=Time.timeSinceLevelLoad;
						hideOption();
						// Because _time was just reset, the check after the switch sees a
						// difference of zero and, for a non-negative interval, does not hide the
						// options again in this frame.
						GameObject.Find("Game Handler").GetComponent<GameHandler>()._gameState=GameHandler.GameState.GAME_PAUSE;
					}
					break;
				}
				break;
			case 2:
				switch (GameObject.Find("Game Handler").GetComponent<GameHandler>()._gameState)
				{
				case GameHandler.GameState.MAIN_PAGE:
					if(Time.timeSinceLevelLoad-GameObject.Find("Game Handler").GetComponent<GameHandler>()._time>GameObject.Find("Game Handler").GetComponent<GameHandler>()._timeInterval)
					{
						GameObject.Find("Game Handler").GetComponent<GameHandler>()._time=Time.timeSinceLevelLoad;
						hideOption();
						GameObject.Find("Game Handler").GetComponent<GameHandler>()._gameState=GameHandler.GameState.GAME_PAUSE;
					}
					break;
				}
				break;

			case 3:
				switch (GameObject.Find("Game Handler").GetComponent<GameHandler>()._gameState)
				{
				case GameHandler.GameState.MAIN_PAGE:
					if(Time.timeSinceLevelLoad-GameObject.Find("Game Handler").GetComponent<GameHandler>()._time>GameObject.Find("Game Handler").GetComponent<GameHandler>()._timeInterval)
					{
						GameObject.Find("Game Handler").GetComponent<GameHandler>()._time=Time.timeSinceLevelLoad;
						hideOption();
						GameObject.Find("Game Handler").GetComponent<GameHandler>()._gameState=GameHandler.GameState.GAME_PAUSE;
					}
					break;
				}
				break;
			}
			// This runs after the switch, whatever the scene index, and waits out the same interval.
			if(GameObject.Find("Game Handler").GetComponent<GameHandler>()._gameState==GameHandler.GameState.GAME_OPTION && Time.timeSinceLevelLoad-GameObject.Find("Game Handler").GetComponent<GameHandler>()._time>GameObject.Find("Game Handler").GetComponent<GameHandler>()._timeInterval)
			{
				GameObject.Find("Game Handler").GetComponent<GameHandler>()._time=Time.timeSinceLevelLoad;
				hideOption();
				GameObject.Find("Game Handler").GetComponent<GameHandler>()._gameState=GameHandler.GameState.GAME_PAUSE; 
			}
		}
		//----------------------------Sound on off management
		if(PlayerPrefs.GetInt("sound")==1)
		{
			// Runs every frame, Escape or not: a stored sound value of 1 shows the off button and
			// sets volume 0, and 0 shows the on button and sets volume 1. A missing key reads as
			// 0; any other value leaves everything as it was.
			_soundOff.gameObject.SetActive(true);
			_soundOn.gameObject.SetActive(false);
			AudioListener.volume=0;
		}
		else if(PlayerPrefs.GetInt("sound")==0)
		{
			_soundOn.gameObject.SetActive(true);
			_soundOff.gameObject.SetActive(false);
			AudioListener.volume=1;
		}
	
		if(PlayerPrefs.GetInt("fx")==1)
		{
			// The effects flag follows the same pattern but only switches button visibility.
			_fxOff.gameObject.SetActive(true);
			_fxOn.gameObject.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("fx")==0)
		{
			_fxOn.gameObject.SetActive(true);
			_fxOff.gameObject.SetActive(false);
		}
	}

	private void hideOption()
	{
		print("hiiiii");
		Destroy(GameObject.Find("ScreenManager OptionLevel(Clone)"));
		Destroy(GameObject.Find("Option PageLevel(Clone)"));
		Instantiate(_pauseImage,Vector3.zero,Quaternion.identity);
	}
}
