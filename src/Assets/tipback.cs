using UnityEngine;

public class tipback : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (tiplogic.tipmenu == 1) {
            gameObject.renderer.enabled = true;
        } else {
            gameObject.renderer.enabled = false;
        }

	}
}
