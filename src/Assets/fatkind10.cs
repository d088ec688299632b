/*
 * Same per-frame toggle as fatkind1, keyed on havefat[9]: sprite, 2D collider and panel are
 * enabled only while that flag is positive, FATMENU is 1 and fatmenu is 0.
 */
using UnityEngine;

public class fatkind10 : MonoBehaviour {
	
	UI2DSprite ui;
	UIPanel pl;
	
	// Use this for initialization
	void Start () {
		ui=gameObject.GetComponent<UI2DSprite>();
		pl = gameObject.GetComponent<UIPanel>();
	}
	
	// Update is called once per frame
	void Update () {
		
		// fatkind.Start does not force havefat[9] on, so it follows the saved value.
		if(fatkind.havefat[9]>0 && menuChangeLogic.FATMENU == 1 && fatkind.fatmenu == 0){
			
			if(ui != null)
				ui.enabled=true;
				
			if(gameObject.collider2D != null)
				gameObject.collider2D.enabled=true;
			
			if(pl != null)
				pl.enabled = true;
		
		}
		else
		{
			
			if(ui != null)
				ui.enabled=false;
				

			if(gameObject.collider2D != null)
				gameObject.collider2D.enabled=false;
				
			if(pl != null)
				pl.enabled = false;
				
		}
		
		
	}

}
