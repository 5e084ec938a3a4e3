using UnityEngine;

/// <summary>
/// A tappable GUI item. The mouse button going up over its collider tells its manager.
/// </summary>
public class GUIItem : MonoBehaviour
{
	public GUIItemsManager _manager;

	void Update()
	{
		if(Input.GetMouseButtonUp(0))
		{
			Ray ray=Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit,1000.0F) && hit.transform==transform)
			{
				_manager.OnSelectedEvent(this);
			}
		}
	}
}
