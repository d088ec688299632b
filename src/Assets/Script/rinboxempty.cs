using UnityEngine;

public class rinboxempty : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// This only disables; this script never turns the renderer back on.
		if( hanginglogic.level[3] == 0 ){
			renderer.enabled = false ;
		}
	}
}
