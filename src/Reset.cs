/*
 * Draws a Reset button that sets a group of level and coin PlayerPrefs keys back to zero.
 */
using UnityEngine;

public class Reset : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnGUI()
	{
		// The button is one eighth of the screen wide and one tenth tall, starting nine tenths
		// down, so it sits in the bottom-left corner.
		if (GUI.Button (new Rect (0, 9 * Screen.height / 10, Screen.width / 8, Screen.height / 10), "Reset")) 
		{
			PlayerPrefs.SetInt("levelCount" , 0);
			PlayerPrefs.SetInt ("totalRestCoin", 0);
			PlayerPrefs.SetInt ("thatTimecoinInserted",0);
			PlayerPrefs.SetInt ("targetCoinsInThisLevel", 0);
			PlayerPrefs.SetFloat ("totalcoinsInsertedInThisLevel",0);
			PlayerPrefs.SetInt ("coinsInthisLevel", 0);
			PlayerPrefs.SetInt ("first", 0);
		}
	}
}
