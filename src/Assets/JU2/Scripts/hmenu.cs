/*
 * Enables the label, sprite, panel and collider on this object while HANGINGMENU is 1, and
 * disables them for any other value. Each component may be missing and is null-checked.
 */
using UnityEngine;

public class hmenu : MonoBehaviour {

	Vector3 mposition;
	Vector3 sposition;
	
	float x,y,z;

	UIPanel pl;
	UI2DSprite sp;
	UILabel lb;
	
	// Use this for initialization
	void Start () {
	
		x = transform.position.x;
		y = transform.position.y;
		z = transform.position.z;
		
		sposition.Set (x, y, z);


		lb = gameObject.GetComponent<UILabel> ();

		// The sprite and panel start disabled so the menu stays hidden until the first Update
		// reads HANGINGMENU.
		sp = gameObject.GetComponent<UI2DSprite> ();
		if (sp != null) {
			sp.enabled = false;
		}

		pl = gameObject.GetComponent<UIPanel> ();
		if (pl != null) {
			pl.enabled = false;
		}
		
	}
	
	// Update is called once per frame
	void Update () {


		// Value 1 is the only open state, since the value 2 branch and the final else both hide
		// everything.
		if (menuChangeLogic.HANGINGMENU == 1) {
			
			if(lb !=null){
			lb.enabled = true;
			}

			if (sp != null) {
				sp.enabled = true;
			}
			
			if (pl != null) {
				pl.enabled = true;
			}
			
			if (gameObject.collider2D != null) {
				gameObject.collider2D.enabled = true;
			}
			
		} else if (menuChangeLogic.HANGINGMENU == 2) {


			if (lb != null) {
				lb.enabled = false;
			}
			
			if (sp != null) {
				sp.enabled = false;
			}
			
			if (pl != null) {
				pl.enabled = false;
			}
			
			if (gameObject.collider2D != null) {
				gameObject.collider2D.enabled = false;
			}
			
		} else {


			if (lb != null) {
				lb.enabled = false;
			}
			
			if (sp != null) {
				sp.enabled = false;
			}
			
			if (pl != null) {
				pl.enabled = false;
			}
			
			if (gameObject.collider2D != null) {
				gameObject.collider2D.enabled = false;
			}
			
		} 
	
	}
}
