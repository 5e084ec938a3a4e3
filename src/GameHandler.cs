using UnityEngine;

/// <summary>
/// The game's state, on the object "Game Handler".
/// </summary>
public class GameHandler : MonoBehaviour
{
	public enum GameState {MAIN_PAGE,GAME_PAUSE,GAME_OPTION,Pause};

	public static GameHandler instance;

	public GameState _gameState;

	public bool _ApplicationQuit;

	/// <summary>
	/// When a held Escape was last acted on; _timeInterval must pass before it acts again.
	/// </summary>
	public float _time;

	public float _timeInterval;

	void Awake()
	{
		instance=this;
	}
}
