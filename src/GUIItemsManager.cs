using UnityEngine;

public enum eGUI_ITEMS_MANAGER_STATE
{
	Loading,
	Settled
}

/// <summary>
/// Base of the screens made of GUIItems. Init() makes this the manager of every GUIItem under it,
/// and a tapped item then calls OnSelectedEvent.
/// </summary>
public class GUIItemsManager : MonoBehaviour
{
	public eGUI_ITEMS_MANAGER_STATE meState=eGUI_ITEMS_MANAGER_STATE.Loading;

	public ScreenManager _screenManager;

	protected void Init()
	{
		SetManager(transform);
		meState=eGUI_ITEMS_MANAGER_STATE.Settled;
	}

	void SetManager(Transform parent)
	{
		foreach(Transform child in parent)
		{
			GUIItem item=child.GetComponent<GUIItem>();
			if(item!=null)
			{
				item._manager=this;
			}
			SetManager(child);
		}
	}

	public virtual void OnSelectedEvent(GUIItem item)
	{

	}
}
