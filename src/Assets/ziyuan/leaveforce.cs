/*
 * On start, sets this object's wheel-joint connected anchor to its own local position and its
 * gravity scale to 1, with mass 2 when GPS.realweather is 1 or 3, otherwise 5.
 */
using UnityEngine;

public class leaveforce : MonoBehaviour {
	Rigidbody2D rd;
	WheelJoint2D wl;
	float X;
	float Y;
	Vector2 point;
	
	
	void Start () {
				rd = this.gameObject.GetComponent<Rigidbody2D> ();
				wl = this.gameObject.GetComponent<WheelJoint2D> ();
		
		X = this.gameObject.transform.localPosition.x;
		Y = this.gameObject.transform.localPosition.y;
				point.Set (X, Y);
				wl.connectedAnchor = point;
				rd.gravityScale = 1;
				if(GPS.realweather==1)
					rd.mass = 2;
				else if(GPS.realweather==3)
					rd.mass = 2;
				else
					rd.mass = 5;
		
		}


	void Update () {
		
	}
}
