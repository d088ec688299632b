/*
 * Keeps this object at its starting position plus how far ccamera has moved from its start values,
 * with z set to 0. It is shown only while mapmode.mode is 0 and commonlogic.MENU is 2.
 */
using UnityEngine;

public class weathertip : MonoBehaviour {
	private Vector3 mPosition;
	private float X;
	private float Y;

	// Use this for initialization
	void Start () {
		X=gameObject.transform.position.x;
		Y=gameObject.transform.position.y;
	}
	
	// Update is called once per frame
	void Update () {
		mPosition.Set(X+ccamera.cameraX-ccamera.scameraX,Y+ccamera.cameraY-ccamera.scameraY,0);
		transform.position=mPosition;
		if(mapmode.mode==0)
		{
			if(commonlogic.MENU==2)
			{
			gameObject.renderer.enabled=true;
			}
			else
			{
				gameObject.renderer.enabled=false;
			}
		}
		else
		{
			gameObject.renderer.enabled=false;
		}
	}
}
