/*
 * Sizes a bar to the fraction refreshTotal.exp[3] over expmax[3]. It keeps its starting y and
 * shifts left from its starting x as the fraction shrinks.
 */
using UnityEngine;

public class expbar4 : MonoBehaviour {
	private float rate;
	private float sx;
	private float px;
	private float spx;
	private float spy;
	private Vector3 mposition;
	private Vector3 mscale;
	
	// Use this for initialization
	void Start () {
		spx=transform.position.x;
		spy=transform.position.y;
	}
	
	// Update is called once per frame
	void Update () {
		rate=refreshTotal.exp[3]/refreshTotal.expmax[3];
		// For example, a rate of 0.5 moves the bar 0.55 left and gives it width 11.
		px=spx-(1.0f-rate)*1.1f;
		sx=22.0f*rate;
		mposition.Set(px,spy,0);
		mscale.Set(sx,2.0f,1.0f);
		transform.position=mposition;
		transform.localScale=mscale;
	}
}
