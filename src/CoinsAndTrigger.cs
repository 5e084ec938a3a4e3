using UnityEngine;

public class CoinsAndTrigger : MonoBehaviour
{
	/// <summary>
	/// Set when a level-up bonus has been chosen.
	/// </summary>
	public bool coinControls;
}
