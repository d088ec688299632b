using UnityEngine;

public class bbackk : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// From step 6 on, this object stops taking clicks.
		if(startAnimationControl.step>=6){this.gameObject.collider2D.enabled=false;}
	
	}
}
