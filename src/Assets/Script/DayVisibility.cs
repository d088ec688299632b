using UnityEngine;

public class DayVisibility : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Shown only for hours 6 through 18; hours 5 and 19 already count as night.
		if( GPS.phonehour > 5 && GPS.phonehour < 19 ){
			renderer.enabled = true ;
		}else{
			renderer.enabled = false ;
		}

	}
}
