using UnityEngine;

public class tipback : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Visible only while TIPMENU is 1.
        if (menuChangeLogic.TIPMENU == 1) {
            gameObject.renderer.enabled = true;
        } else {
            gameObject.renderer.enabled = false;
        }

	}
}
