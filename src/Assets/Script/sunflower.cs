using UnityEngine;

public class sunflower : MonoBehaviour {



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	// Shown only for hangingmenu 1, the value sunfclick sets.
	if( hanginglogic.hangingmenu == 1 ){
		renderer.enabled = true ;
	}else{
		renderer.enabled = false ;
		}

	}
}
