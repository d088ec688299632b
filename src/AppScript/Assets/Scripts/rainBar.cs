/*
 * Scales a bar sprite to rain's share of rainMax and shifts it left so the bar shrinks from one
 * side. For example, at half full the x scale is 11 and the bar moves 0.55 left of its start.
 */
using UnityEngine;

public class rainBar : MonoBehaviour {
	
	float rate;
	float sx;
	float px;
	float spx;
	float spy;
	
	Vector3 mposition = new Vector3();
	Vector3 mscale = new Vector3();
	
	void Start () {
		spx=transform.position.x;
		spy=transform.position.y;
	}
	
	void Update () {
		rate =database.rain/treeLevelLogic.rainMax;
		px=spx-(1-rate)*1.1f;
		 
		sx=2*11*rate;
		
		mposition.Set(px,spy,0);
		mscale.Set(sx,2,1);
		
		transform.position=mposition;
		transform.localScale=mscale;
	}
}
