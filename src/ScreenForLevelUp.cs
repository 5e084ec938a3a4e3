/*
 * Handles the confirm buttons of a level-up reward popup. Each recognised button spawns its prefab
 * at _placeWhereInstantiate, turned 90 degrees about X, sets coinControls on the CoinsAndTrigger
 * component, gathers loose special coins under the ListOfAllCoins transform, and destroys the
 * popup.
 */
using UnityEngine;

public class ScreenForLevelUp : GUIItemsManager
{
	/// <summary>
	/// Default spawn position for every reward prefab; a value set in the inspector replaces it.
	/// </summary>
	public Vector3 _placeWhereInstantiate=new Vector3(0.033f,0.23f,0.2f);
	public GameObject _xp15;
	public GameObject _xp30;
	public GameObject _xp45;
	public GameObject _cloud;
	public GameObject _giant;
	public GameObject _shake;
	public GameObject _shower;
	public GameObject _wall;
	public Transform _parent;


	private void Awake()
	{

	}

	// Use this for initialization
	void Start () {
		Init();
		// Overrides any inspector value, so an object named ListOfAllCoins must exist when Start
		// runs.
		_parent=GameObject.Find("ListOfAllCoins").transform;

	}

	public override void OnSelectedEvent(GUIItem item)
	{
		// Acts only once the base manager is Settled; an unrecognised name does nothing and leaves
		// the popup open.
		if(meState==eGUI_ITEMS_MANAGER_STATE.Settled)
		{
			if(item.name=="okXp15")
			{
				Instantiate(_xp15,_placeWhereInstantiate,Quaternion.Euler(90,0,0));
				// Setting coinControls happens on every reward path, okGiant included.
				GameObject.Find("CoinsAndTriggerContols").GetComponent<CoinsAndTrigger>().coinControls=true;
				// Only root-level objects tagged specialCoins are moved, so coins already under
				// any parent keep it; each tagged object's name is printed, moved or not.
				foreach(GameObject temp in GameObject.FindGameObjectsWithTag("specialCoins"))
				{
					if(temp.transform.parent==null)
					{
						temp.transform.parent=_parent;
					}
					print(temp.name);
				}
				// Destroy takes effect at the end of the frame, so the remaining name checks still
				// run but cannot match.
				Destroy(gameObject);
			}

			if(item.name=="okXp30")
			{
				Instantiate(_xp30,_placeWhereInstantiate,Quaternion.Euler(90,0,0));
				GameObject.Find("CoinsAndTriggerContols").GetComponent<CoinsAndTrigger>().coinControls=true;
				foreach(GameObject temp in GameObject.FindGameObjectsWithTag("specialCoins"))
				{
					if(temp.transform.parent==null)
					{
						temp.transform.parent=_parent;
					}
					print(temp.name);
				}
				Destroy(gameObject);
			}

			if(item.name=="okXp45")
			{
				Instantiate(_xp45,_placeWhereInstantiate,Quaternion.Euler(90,0,0));
				GameObject.Find("CoinsAndTriggerContols").GetComponent<CoinsAndTrigger>().coinControls=true;
				foreach(GameObject temp in GameObject.FindGameObjectsWithTag("specialCoins"))
				{
					if(temp.transform.parent==null)
					{
						temp.transform.parent=_parent;
					}
					print(temp.name);
				}
				Destroy(gameObject);
			}
			if(item.name=="okCloud")
			{
				Instantiate(_cloud,_placeWhereInstantiate,Quaternion.Euler(90,0,0));
				GameObject.Find("CoinsAndTriggerContols").GetComponent<CoinsAndTrigger>().coinControls=true;
				foreach(GameObject temp in GameObject.FindGameObjectsWithTag("specialCoins"))
				{
					if(temp.transform.parent==null)
					{
						temp.transform.parent=_parent;
					}
					print(temp.name);
				}
				Destroy(gameObject);
			}
			if(item.name=="okGiant")
			{
				// This is the only reward branch that skips reparenting the special coins.
				Instantiate(_giant,_placeWhereInstantiate,Quaternion.Euler(90,0,0));
				GameObject.Find("CoinsAndTriggerContols").GetComponent<CoinsAndTrigger>().coinControls=true;
				Destroy(gameObject);
			}
			if(item.name=="okShake")
			{
				Instantiate(_shake,_placeWhereInstantiate,Quaternion.Euler(90,0,0));
				GameObject.Find("CoinsAndTriggerContols").GetComponent<CoinsAndTrigger>().coinControls=true;
				foreach(GameObject temp in GameObject.FindGameObjectsWithTag("specialCoins"))
				{
					if(temp.transform.parent==null)
					{
						temp.transform.parent=_parent;
					}
					print(temp.name);
				}
				Destroy(gameObject);
			}
			if(item.name=="okShower")
			{
				Instantiate(_shower,_placeWhereInstantiate,Quaternion.Euler(90,0,0));
				GameObject.Find("CoinsAndTriggerContols").GetComponent<CoinsAndTrigger>().coinControls=true;
				foreach(GameObject temp in GameObject.FindGameObjectsWithTag("specialCoins"))
				{
					if(temp.transform.parent==null)
					{
						temp.transform.parent=_parent;
					}
					print(temp.name);
				}
				Destroy(gameObject);
			}
			if(item.name=="okWall")
			{
				Instantiate(_wall,_placeWhereInstantiate,Quaternion.Euler(90,0,0));
				GameObject.Find("CoinsAndTriggerContols").GetComponent<CoinsAndTrigger>().coinControls=true;
				foreach(GameObject temp in GameObject.FindGameObjectsWithTag("specialCoins"))
				{
					if(temp.transform.parent==null)
					{
						temp.transform.parent=_parent;
					}
					print(temp.name);
				}
				Destroy(gameObject);
			}
		}
	}
}
