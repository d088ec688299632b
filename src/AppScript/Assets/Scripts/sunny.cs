/*
 * Shows this sprite only while GPS.realweather equals 1.
 */
using UnityEngine;

public class sunny : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {

		if(GPS.realweather==1){
		renderer.enabled = true;}else
		renderer.enabled = false;
	
	}
}
