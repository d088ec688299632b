/*
 * Each frame, shows this object's UIPanel, UILabel and 2D collider only while
 * menuChangeLogic.TRAINMENU is 1 and trmenu.menu is nonzero. trmenu1 covers menu 0, and everything
 * here is hidden outside the train menu.
 */
using UnityEngine;

public class trmenu2 : MonoBehaviour {

	private UIPanel pl;
	private UILabel lb;
	
	void Start () 
	{
		pl=gameObject.GetComponent<UIPanel>();
		lb=gameObject.GetComponent<UILabel>();
	}
	
	void Update () 
	{
		if (menuChangeLogic.TRAINMENU == 1) 
		{
			if(trmenu.menu!=0)
			{
				if(pl!=null)
					pl.enabled=true;
				if(lb!=null)
					lb.enabled=true;
				if(gameObject.collider2D!=null)
					gameObject.collider2D.enabled=true;
			}
			else
			{
				if(pl!=null)
					pl.enabled=false;
				if(lb!=null)
					lb.enabled=false;
				if(gameObject.collider2D!=null)
					gameObject.collider2D.enabled=false;
			}
		} 
		else 
		{
			if(pl!=null)
				pl.enabled=false;
			if(lb!=null)
				lb.enabled=false;
			if(gameObject.collider2D!=null)
				gameObject.collider2D.enabled=false;
		}
	}
}
