/*
 * Positions tip 11 below the tip origin by 80 units for each flag summed from tip[0] through
 * tip[10], and shows its sprite and label only while tip[11] is 1.
 */
using UnityEngine;

public class TipSlot11 : MonoBehaviour {
	public static float Y;
	public static float X;
	int p;
	Vector3 mposition;
	UI2DSprite ui;
	UILabel lb;
	// Use this for initialization
	void Start () {
		lb=gameObject.GetComponent<UILabel>();
		ui = gameObject.GetComponent<UI2DSprite>();
	}
	
	// Update is called once per frame
	void Update () {
		p = tiplogic.tip[0]+tiplogic.tip[1]+tiplogic.tip[2]
			+tiplogic.tip[3]+tiplogic.tip[4]+tiplogic.tip[5]
			+tiplogic.tip[6]+tiplogic.tip[7]+tiplogic.tip[8]
			+tiplogic.tip[9]+tiplogic.tip[10];
		X = TipOrigin.OriginX;
		// The origin comes from TipOrigin's own Update, so depending on script order this may use
		// the previous frame's origin. For example, p = 2 gives OriginY minus 160.
		Y = TipOrigin.OriginY-80*p;
		mposition.Set(X,Y,0);
		this.transform.localPosition=mposition;
		
		if(tiplogic.tip[11]==1)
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
