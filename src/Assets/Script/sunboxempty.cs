using UnityEngine;

public class sunboxempty : MonoBehaviour {


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// This only disables; this script never turns the renderer back on.
		if( hanginglogic.level[2] == 0 ){
			renderer.enabled = false ;
		}
	}
}
