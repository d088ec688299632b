/*
 * Shows this sprite at night, meaning a device hour of 5 or earlier, or 19 onward.
 */
using UnityEngine;

public class notday : MonoBehaviour {

	
	void Start () {
	}
	
	void Update () {

		if(GPS.phonehour<=5 || GPS.phonehour>=19){
		renderer.enabled = true;}
		else
		renderer.enabled = false;
	
	}
}
