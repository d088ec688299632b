using UnityEngine;

public class sunbox : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Shown only for hangingmenu 3, the value sunbclick sets.
		if( hanginglogic.hangingmenu == 3 ){
			renderer.enabled = true ;
		}else{
			renderer.enabled = false ;
		}

	}
}
