/*
 * Positions tip 4 below the tip origin by 80 units for each flag summed from tip[0] through
 * tip[3], and shows its sprite and label only while tip[4] is 1.
 */
using UnityEngine;

public class TipSlot4 : MonoBehaviour {
	public static float Y;
	public static float X;
	int p;
	Vector3 mposition;
	
	UI2DSprite ui;
	UILabel lb;
	// Use this for initialization
	void Start () {
		ui = gameObject.GetComponent<UI2DSprite>();
		lb=gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		p = tiplogic.tip[0]+tiplogic.tip[1]+tiplogic.tip[2]+tiplogic.tip[3];
		X = TipOrigin.OriginX;
		// With tip[0] and tip[2] set, p is 2, so the slot sits 160 units below the origin
		// regardless of which earlier tips are hidden.
		Y = TipOrigin.OriginY-80*p;
		mposition.Set(X,Y,0);
		this.transform.localPosition=mposition;
		if(tiplogic.tip[4]==1)
		{
			if(ui!=null)
			{
				ui.enabled=true;
			}
			if(lb!=null)
			{
				lb.enabled=true;
			}
		}
		else
		{
			if(ui!=null)
			{
				ui.enabled=false;
			}
			if(lb!=null)
			{
				lb.enabled=false;
			}
		}
	}
}
