/*
 * Publishes this object's local position every frame in OriginX and OriginY, which the TipSlot
 * scripts use as the top of the tip column. The sprite and label show only while tiplogic.tip[0]
 * is nonzero.
 */
using UnityEngine;

public class TipOrigin : MonoBehaviour {
	int count;
	UI2DSprite ui;
	UILabel lb;
	public static float OriginX;
	public static float OriginY;
	Vector3 mposition;
	// Use this for initialization
	void Start () {
		ui = gameObject.GetComponent<UI2DSprite>();
		mposition.Set(-157,476,0);
		lb=gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		OriginX=this.transform.localPosition.x;
		OriginY=this.transform.localPosition.y;
		if(tiplogic.tip[0]==0)
		{
			if(ui!=null){
				ui.enabled=false;
			}
			if(lb!=null)
			{
				lb.enabled=false;
			}
			
		}
		else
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
			
		
	
	}
}
