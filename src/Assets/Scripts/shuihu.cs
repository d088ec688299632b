using UnityEngine;

public class shuihu : MonoBehaviour {
  
	// Use this for initialization
	void Start () {
	  
	}
	
	// Update is called once per frame
	void Update () {
	  // Shown only while water is 1, not moving, and not in WATERWALK or HOME.
	  if(girlBehavour.water == 1&&girlBehavour.move!=1&&girlBehavour.state!=girlBehavour.WATERWALK&&girlBehavour.state!=girlBehavour.HOME){
		  gameObject.renderer.enabled = true;
		}else{
		  gameObject.renderer.enabled = false;
		}
	}
}
