/*
 * Enables this object's camera and UI panel while camerar.cameramode is 2 and disables them for
 * any other mode. Each component is null-checked, so either may be absent.
 */
using UnityEngine;

public class camera2 : MonoBehaviour {
	Camera c;
	GameObject t;
	UIPanel pl;
	Vector3 o;
	Vector3 r;
	// Use this for initialization
	void Start () {
		c=gameObject.GetComponent<Camera>();
		pl=gameObject.GetComponent<UIPanel>();
		o.Set(0,0,0);
		r.Set(0,0.1f,0);
	}
	
	// Update is called once per frame
	void Update () {
		if(camerar.cameramode==2)
		{
			if(c!=null){
				c.enabled=true;
			}
			if(pl!=null){
				pl.enabled=true;
			}
		}
		else
		{
			if(c!=null){
				c.enabled=false;
			}
			if(pl!=null){
				pl.enabled=false;
			}
		}
	}
}
