/*
 * Keeps a power-up count loaded from PlayerPrefs and writes it back when the app pauses or quits.
 */
using UnityEngine;

public class PowerUp1 : MonoBehaviour {

	public int _noOfPowerUp1 = 5;

	void Awake()
	{
		if(PlayerPrefs.GetInt("FirstLoad") == 0)
		{
			// FirstLoad reads 0 while unset, so the first run adds one to the stored count, for
			// example 0 becomes 1.
			_noOfPowerUp1 = PlayerPrefs.GetInt ("PowerUp1") + 1;
			PlayerPrefs.SetInt ("FirstLoad", 1);
		}
		else
		{
			_noOfPowerUp1 = PlayerPrefs.GetInt ("PowerUp1");
		}
	}

	void OnApplicationPause() 
	{
		SaveData ();
	}

	void OnApplicationQuit() 
	{
		SaveData ();
	}

	public void SaveData()
	{
		PlayerPrefs.SetInt ("PowerUp1" , _noOfPowerUp1);
	}
}
