/*
 * Shows this object's sprite, label and 2D collider only while hanging slot 5 is owned and
 * unlocked and the hanging menu is open, and hides them otherwise. The check runs again every
 * frame.
 */
using UnityEngine;

public class enable6 : MonoBehaviour {

	UI2DSprite ui;
	UILabel lb;

	// Use this for initialization
	void Start () {
		// Either component may be absent, so both are null-checked before every toggle.
		ui = gameObject.GetComponent<UI2DSprite> ();
		lb = gameObject.GetComponent<UILabel> ();
	}
	
	// Update is called once per frame
	void Update () {

		// For example, level[5]=1 with database.level=1 passes, but level[5]=0 or level[5]=2 hides
		// everything.
		if(hanginglogic.level[5]>0 && hanginglogic.level[5] <= database.level){
			if(menuChangeLogic.HANGINGMENU ==1){
				if (gameObject.collider2D != null) {
					gameObject.collider2D.enabled = true;
				}
				
				if (ui != null) {
					ui.enabled = true;
				}
				
				if(lb !=null){
					lb.enabled =true;
				}
			}else{
				
				if (gameObject.collider2D != null) {
					gameObject.collider2D.enabled = false;
				}
				
				if (ui != null) {
					ui.enabled = false;
				}
				
				if(lb !=null){
					lb.enabled =false;
				}
			}
		}else{
			if (gameObject.collider2D != null) {
				gameObject.collider2D.enabled = false;
			}
			
			if (ui != null) {
				ui.enabled = false;
			}
			
			if(lb !=null){
				lb.enabled =false;
			}
		}
	}
}
