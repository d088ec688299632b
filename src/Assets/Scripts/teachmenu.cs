using UnityEngine;

/// <summary>
/// Empty behaviour with no per-frame work.
/// </summary>
public class teachmenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
