using UnityEngine;

public class moneygrass : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Drawn only while slot 5 is selected.
		if(hanginglogic.hangingmenu==5){
			gameObject.renderer.enabled=true;
		}else{
			gameObject.renderer.enabled=false;
		}
	}
}
