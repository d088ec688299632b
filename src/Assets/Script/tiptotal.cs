/*
 * Shows this object's sprite and enables its 2D collider only while tiplogic.tipcount is above 0.
 */
using UnityEngine;

public class tiptotal : MonoBehaviour {
	float X;
	float Y;
	float Z;
	Vector3 mposition;
	UI2DSprite ui;
	// Use this for initialization
	void Start () {
		X=this.transform.position.x;
		Y=this.transform.position.y;
		Z=this.transform.position.z;
		mposition.Set(X,Y,Z);
		ui = gameObject.GetComponent<UI2DSprite>();
	}
	
	// Update is called once per frame
	void Update () {
		if(tiplogic.tipcount>0)
		{
			ui.enabled=true;
			// The collider is switched together with the sprite, so the icon can only receive 2D
			// hits while it is visible.
			gameObject.collider2D.enabled=true;
		}
		else
		{
			ui.enabled=false;
			gameObject.collider2D.enabled=false;
		}
	}
}
