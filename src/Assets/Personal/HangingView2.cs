/*
 * Each frame, hides this object's UI2DSprite while hanginglogic.hangingzhuangtai is 2 and shows it
 * otherwise. The UILabel takes the opposite state, or follows the sprite when the object is tagged
 * "shiyong". The 2D collider is on only while menuChangeLogic.WALKMENU is 1.
 */
using UnityEngine;

public class HangingView2 : MonoBehaviour
{
	private UI2DSprite ui;
	private UILabel lb;
	private string s;
	void Start()
	{
		ui=gameObject.GetComponent<UI2DSprite>();
		lb=gameObject.GetComponent<UILabel>();
		// The tag is read only once here, so retagging the object later does not change which
		// label rule applies.
		s=gameObject.tag;
	}

	void Update ()
	{
		if(hanginglogic.hangingzhuangtai==2)
		{
			if(ui!=null)
				ui.enabled=false;
			if(s.Equals("shiyong"))
			{
				if(lb!=null)
					lb.enabled=false;
			}
			else
			{
				if(lb!=null)
					lb.enabled=true;
			}
				
		}
		else
		{
			if(ui!=null)
				ui.enabled=true;
			if(s.Equals("shiyong"))
			{
				if(lb!=null)
					lb.enabled=true;
			}
			else
			{
				if(lb!=null)
					lb.enabled=false;
			}
		}

		if(menuChangeLogic.WALKMENU==1)
		{
			if(gameObject.collider2D!=null)
					gameObject.collider2D.enabled=true;
		}
		else
		{
			if(gameObject.collider2D!=null)
				gameObject.collider2D.enabled=false;
		}
	}
}
