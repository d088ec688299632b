/*
 * Each frame, scales this bar's x by health over healthMax and shifts it left to match.
 */
using UnityEngine;

public class healthbar : MonoBehaviour {

	float rate ;
	float sx ;
	float px ;
	float spx ;
	float spy ;
	Vector3 mposition ;
	Vector3 mscale ;
	
	// Use this for initialization
	void Start () {
		
		spx = transform.position.x;
		spy = transform.position.y;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		rate = database.health/treeLevelLogic.healthMax;
		// Rate 0.5 gives an x-scale of 11, with x 0.55 left of the start.
		px = spx - ( 1-rate )*1.1f;
		sx = 22*rate ;
		
		mposition.Set( px,spy,0 );
		mscale.Set(sx,2,1);
		transform.position = mposition ;
		transform.localScale = mscale ;
		
	}
}
