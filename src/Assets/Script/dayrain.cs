using UnityEngine;

public class dayrain : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Weather values 2 and 4 both show this; day means hours 6 to 18.
		if( ( GPS.phonehour > 5 && GPS.phonehour < 19 ) && ( GPS.realweather == 2 || GPS.realweather == 4 ) ){
			renderer.enabled = true ;
		}else{
			renderer.enabled = false ;
		}

	}
}
