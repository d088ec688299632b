using UnityEngine;

public class expstar : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Drawn only while slot 6 is selected.
		if(hanginglogic.hangingmenu==6){
			gameObject.renderer.enabled=true;
		}else{
			gameObject.renderer.enabled=false;
		}
	}
}
