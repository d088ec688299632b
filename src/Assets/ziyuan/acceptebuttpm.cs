/*
 * Every frame, shows the button sprite and enables its 2D collider while trmenu.mission is 0 or
 * trmenu.finish is 1, and sets the label text and visibility from the same two flags.
 */
using UnityEngine;

public class acceptebuttpm : MonoBehaviour {

	UI2DSprite ui=null;
	UILabel lb = null;
	// Use this for initialization
	void Start () {
		ui = this.gameObject.GetComponent<UI2DSprite>();
		lb = this.gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		if (trmenu.mission == 0) {
			if (ui != null) {
					ui.enabled = true;
			}
			if (this.gameObject.collider2D!= null) {
				this.gameObject.collider2D.enabled = true;
			}

					
				} else if (trmenu.finish == 1) {
				if (ui != null) {
						ui.enabled = true;
						}
				if (this.gameObject.collider2D!= null) {
					this.gameObject.collider2D.enabled = true;
				}

				} else {
						if (ui != null) {
								ui.enabled = false;
						}
				if (this.gameObject.collider2D!= null) {
					this.gameObject.collider2D.enabled = false;
				}

				}
		if (lb!= null) {
						if (trmenu.finish == 1) {
								lb.text = "完成!";
						} else {
								lb.text = "接受";
						}
						// The label hides only when mission is nonzero and finish is 0. Example:
						// mission 2 with finish 0 hides both sprite and label; mission 2 with
						// finish 1 shows both, with the text 完成!.
						if (trmenu.mission != 0 && trmenu.finish == 0) {
								if (lb != null) {
										lb.enabled = false;
								}
						} else if(lb != null) {
										lb.enabled = true;
								}
				} 
	}
}
