using UnityEngine;

public class raingrass : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Shown only for hangingmenu 2, the value raingclick sets.
		if( hanginglogic.hangingmenu == 2 ){
			renderer.enabled = true ;
		}else{
			renderer.enabled = false ;
		}

	}
}
