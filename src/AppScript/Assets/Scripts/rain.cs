/*
 * Shows this sprite only while GPS.realweather is 2 or 4.
 */
using UnityEngine;

public class rain : MonoBehaviour {

	
	void Start () {
	
	}
	
	void Update () {

		if(GPS.realweather == 2 || GPS.realweather == 4){
		renderer.enabled = true;}else
		renderer.enabled = false;
	
	}
}
