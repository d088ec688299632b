/*
 * Every frame, sets this object's sprite, label and 2D collider from static flags:
 * hanginglogic.hangingzhuangtai 1 hides the sprite, and menuChangeLogic.WALKMENU 1 enables the
 * collider.
 */
using UnityEngine;

public class HangingStatusView : MonoBehaviour {
	UI2DSprite ui=null;
	UILabel lb= null;
	string s;
	
	void Start () {
		ui = this.gameObject.GetComponent<UI2DSprite>();
		lb = this.gameObject.GetComponent<UILabel>();
		s = this.gameObject.tag;
	}
	
	void Update () {
		if (hanginglogic.hangingzhuangtai == 1) {
						if (ui != null) {
								ui.enabled = false;
						}
						// The tag "shiyong" makes the label follow the sprite; any other tag shows
						// the label only while the sprite is hidden.
						if (s.Equals ("shiyong")) {
								if (lb != null) {
										lb.enabled = false;
								}
						} else if (lb != null) {
										lb.enabled = true;
								}
				} else {
						if (ui != null) {
								ui.enabled = true;
						}
						if (s.Equals ("shiyong")) {
								if (lb != null) {
										lb.enabled = true;
								}
						} else if (lb != null) {
										lb.enabled = false;
								}
				}
		if (menuChangeLogic.WALKMENU == 1) {
			if(this.gameObject.collider2D!=null)
			{
				this.gameObject.collider2D.enabled = true;
			}
		}
		else 
		{
			if(this.gameObject.collider2D!=null)
			{
				this.gameObject.collider2D.enabled = false;
			}
		}
	}
}
