using UnityEngine;

public class daysun : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Its day range matches daynotsun's night range, so at most one of them shows.
		if( ( GPS.phonehour > 5 && GPS.phonehour < 19 ) && GPS.realweather == 1  ){
			renderer.enabled = true ;
		}else{
			renderer.enabled = false ;
		}
	
	}
}
