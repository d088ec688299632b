/*
 * Shows this object's sprite, label and 2D collider only while menuChangeLogic.TRAINMENU is 1 and
 * both trmenu.menu and trmenu.mission are non-zero; every other case hides all three each frame.
 */
using UnityEngine;

public class quitMission : MonoBehaviour
{

		UI2DSprite ui;
		UILabel lb;
	// Use this for initialization
		void Start ()
		{
				ui=gameObject.GetComponent<UI2DSprite>();
				lb=gameObject.GetComponent<UILabel>();
		}
	
	// Update is called once per frame
		void Update ()
		{
		if(menuChangeLogic.TRAINMENU==1)
		{
				if(trmenu.menu!=0)
		{
			if(trmenu.mission!=0)
				{
						// Each component is null-checked, so the object may carry any subset of
						// them.
						if (ui != null)
								ui.enabled = true;
						
						if (lb != null)
								lb.enabled = true;
						
						
						if (gameObject.collider2D != null) {
						
								gameObject.collider2D.enabled = true;
						}
				}
				
				else
				{
						if (ui != null)
								ui.enabled = false;
						
						if (lb != null)
								lb.enabled = false;
						
						
						if (gameObject.collider2D != null) {
						
								gameObject.collider2D.enabled = false;
						}
				}
		}
		else
		{
				// Same hiding as the zero-mission case, repeated for each failed condition.
				if(ui!=null)
						ui.enabled=false;
				
				if(lb!=null)
						lb.enabled=false;
				
				
				if(gameObject.collider2D!=null)
				{
						
						gameObject.collider2D.enabled=false;
				}
		}
		}
		else
		{
						if(ui!=null)
						ui.enabled=false;
				
				if(lb!=null)
						lb.enabled=false;
				
				
				if(gameObject.collider2D!=null)
				{
						
						gameObject.collider2D.enabled=false;
				}
		}
	
		}
}
