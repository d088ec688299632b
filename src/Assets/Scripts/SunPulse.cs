using UnityEngine;

/// <summary>
/// Pulses the object's x/y scale between about 0.45 and 0.72 at 0.001 per frame.
/// </summary>
public class SunPulse : MonoBehaviour {
	private float x;
	private float y;
	private Vector3 mscale;
	private int count;
	
	// Use this for initialization
	void Start () {
		x=transform.localScale.x;
		y=transform.localScale.y;
	}
	
	// Update is called once per frame
	void Update () {
		// count holds the direction: 1 shrinks and 0 grows. It flips only past the bounds, so a
		// start scale in between begins by growing.
		if(x>0.719999f) count=1;
		if(x<0.45f) count=0;
		if(count==0)
		{
			x=x+0.001f;
			y=y+0.001f;
		}
		if(count==1)
		{
			x=x-0.001f;
			y=y-0.001f;
		}
		mscale.Set(x,y,1.0f);
		transform.localScale=mscale;
	}
}
