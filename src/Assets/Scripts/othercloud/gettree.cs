/*
 * Shows this object and its optional 2D collider only while MENU is 1 and MAINMENU is 0, on a page
 * above 0 whose refreshTotal.level entry is still 0. Clicking sets that entry to 1 and saves it to
 * PlayerPrefs.
 */
using UnityEngine;

public class gettree : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(mainLogic.MENU==1)
		{
			if(mainLogic.MAINMENU==0)
			{
				// The page-above-0 check keeps page-1 a valid index, so page 0 never shows this
				// object.
				if(treemenu.page>0&&refreshTotal.level[treemenu.page-1]==0)
				{
					gameObject.renderer.enabled=true;
					if(gameObject.collider2D!=null)
					{
						gameObject.collider2D.enabled=true;
					}
				}
				else
				{
					gameObject.renderer.enabled=false;
					if(gameObject.collider2D!=null)
					{
						gameObject.collider2D.enabled=false;
					}
				}
			}
			else
			{
				gameObject.renderer.enabled=false;
				if(gameObject.collider2D!=null)
				{
					gameObject.collider2D.enabled=false;
				}
			}
		}
		else
		{
			gameObject.renderer.enabled=false;
			if(gameObject.collider2D!=null)
			{
				gameObject.collider2D.enabled=false;
			}
		}
	}
	void OnMouseDown()
	{
		// The index is page-1, so page 1 maps to level[0] and is saved under the key level0.
		refreshTotal.level[treemenu.page-1]=1;
		PlayerPrefs.SetInt("level"+(treemenu.page-1),1);
		PlayerPrefs.Save();
	}
}
