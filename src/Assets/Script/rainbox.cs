using UnityEngine;

public class rainbox : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Shown only for hangingmenu 4, the value rainbclick sets.
		if( hanginglogic.hangingmenu == 4 ){
			renderer.enabled = true ;
		}else{
			renderer.enabled = false ;
		}

	}
}
