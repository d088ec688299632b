using UnityEngine;

public class blackcloud : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Hidden only in daytime with weather 1; shown at night and in any other weather.
		if( ( GPS.phonehour > 5 && GPS.phonehour < 19 ) && GPS.realweather == 1  ){
			renderer.enabled = false ;
		}else{
			renderer.enabled = true ;
		}

	}
}
