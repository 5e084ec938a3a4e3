using UnityEngine;

public class LevelManagement : MonoBehaviour
{
	/// <summary>
	/// Writes the saved preferences to disk before a level is loaded.
	/// </summary>
	public void saveData()
	{
		PlayerPrefs.Save();
	}
}
