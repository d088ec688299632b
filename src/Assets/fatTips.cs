/*
 * Shows this UI element, together with its label, sprites and 2D collider, only while
 * startWalk.WALK is 1 and database.health is 0 or lower. Otherwise it is hidden and cannot be
 * clicked.
 */
using UnityEngine;

public class fatTips : MonoBehaviour {
	UI2DSprite ui;
	UISprite us;
	UILabel lb;
	void Start () {
		// Each component is optional; any that are missing stay null and are skipped below.
		ui = gameObject.GetComponent<UI2DSprite>();
		us = gameObject.GetComponent<UISprite>();
		lb = gameObject.GetComponent<UILabel>();
	}

	void Update () {
		if(startWalk.WALK == 1){
		if(database.health > 0){
		if(lb != null){
				lb.enabled = false;
		}
		if(us != null){
			us.enabled = false;
		}
		if(ui != null){
			ui.enabled = false;
		}
		if(gameObject.collider2D != null){
			gameObject.collider2D.enabled = false;
			}
		}else
		{
		if(lb != null){
		lb.enabled = true;
		}
		if(us != null){
		us.enabled = true;
		}
		if(ui != null){
		ui.enabled = true;
		}
		if(gameObject.collider2D != null){
		gameObject.collider2D.enabled = true;
		}
		}
		}else{
		if(lb != null){
		lb.enabled = false;
		}
		if(us != null){
		us.enabled = false;
		}
		if(ui != null){
		ui.enabled = false;
		}
		if(gameObject.collider2D != null){
		gameObject.collider2D.enabled = false;
		}
		}

	}
}
