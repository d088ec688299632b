/*
 * Each frame, hides this object's UI2DSprite and shows its UILabel while
 * hanginglogic.hangingzhuangtai is 3, and reverses both otherwise. It enables the 2D collider only
 * while menuChangeLogic.WALKMENU is 1.
 */
using UnityEngine;

public class HangingView3 : MonoBehaviour
{
	private UI2DSprite ui;
	private UILabel lb;
	void Start()
	{
		ui=gameObject.GetComponent<UI2DSprite>();
		lb=gameObject.GetComponent<UILabel>();
	}

	void Update ()
	{
		if (hanginglogic.hangingzhuangtai == 3) {
				if (ui != null)
						ui.enabled = false;
			if(lb!=null)
				lb.enabled=true;
		} 
		else 
		{
				if (ui != null)
						ui.enabled = true;
			if(lb!=null)
				lb.enabled=false;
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
