/*
 * Empty behaviour whose Start and Update do nothing.
 */
using UnityEngine;

public class bushu : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
	}
}
