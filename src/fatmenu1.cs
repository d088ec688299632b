/*
 * Shows this object's panel, sprite, label and 2D collider only while menuChangeLogic.FATMENU is 1
 * and fatkind.fatmenu is 0, and hides all of them in every other state, rechecked each frame.
 */
using UnityEngine;

public class fatmenu1 : MonoBehaviour {
	UIPanel pl;
	UI2DSprite ui;
	UILabel lb;
	// Use this for initialization
	void Start () {
		pl = gameObject.GetComponent<UIPanel>();
		ui = gameObject.GetComponent<UI2DSprite>();
		lb = gameObject.GetComponent<UILabel>();
	
	}
	
	// Update is called once per frame
	void Update () {
		if(menuChangeLogic.FATMENU == 1 && fatkind.fatmenu == 0)
		{
			// GetComponent returns null for components the object lacks, so each cached one is
			// checked before use.
			if(pl != null)
			{
				pl.enabled = true;
			}
			if(ui != null)
			{
				ui.enabled = true;
			}
			if(lb != null)
			{
				lb.enabled = true;
			}
			if(gameObject.collider2D != null)
			{
				gameObject.collider2D.enabled = true;
			}
		}else
		{
			if(pl != null)
			{
				pl.enabled = false;
			}
			if(ui != null)
			{
				ui.enabled = false;
			}
			if(lb != null)
			{
				lb.enabled = false;
			}
			if(gameObject.collider2D != null)
			{
				gameObject.collider2D.enabled = false;
				
			}
		}
	}
}
