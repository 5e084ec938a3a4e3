using UnityEngine;

/// <summary>
/// Holds its screens as children and shows one at a time.
/// </summary>
public class ScreenManager : MonoBehaviour
{
	public void LoadScreen(string screenName)
	{
		foreach(Transform screen in transform)
		{
			screen.gameObject.SetActive(screen.name==screenName);
		}
	}
}
