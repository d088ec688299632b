/*
 * Records its starting local position, then each frame moves to it when HANGINGBAR is 1 or to a
 * far point (99999 on each axis) when it is 0. Other values leave it in place.
 */
using UnityEngine;

public class hbar : MonoBehaviour {

	Vector3 mposition;
	Vector3 sposition;
	
	float x,y,z;
	
	// Use this for initialization
	void Start () {
		
		x = transform.localPosition.x;
		y = transform.localPosition.y;
		z = transform.localPosition.z;
		
		mposition.Set (99999, 99999, 99999);
		
		sposition.Set (x, y, z);
		
		transform.localPosition = sposition;
	}
	
	// Update is called once per frame
	void Update () {
		
		if (menuChangeLogic.HANGINGBAR == 0) {
			
			transform.localPosition = mposition;
			
		} else if (menuChangeLogic.HANGINGBAR == 1) {
			
			transform.localPosition = sposition;
			
		} 

		
	}
}
