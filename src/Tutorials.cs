/*
 * Every frame, casts a ray up to 1000 units from the mouse position and destroys this object when
 * it hits a collider named Tab Image.
 */
using UnityEngine;

public class Tutorials : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		
		if(Physics.Raycast(ray,out hit,1000.0F))
		{
			if(hit.collider.name == "Tab Image")
			{
				Destroy (gameObject);
			}
		}
		
	}
}
