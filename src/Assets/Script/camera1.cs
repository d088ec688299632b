using UnityEngine;

public class camera1 : MonoBehaviour {
	Camera c;
	// Use this for initialization
	void Start () {
	c=gameObject.GetComponent<Camera>();
	}
	
	// Update is called once per frame
	void Update () {
		// The camera is on only in mode 1; camera2 handles mode 2.
		if(camerar.cameramode==1)
		{
			c.enabled=true;
		}
		else
		{
			c.enabled=false;
		}
	}
}
