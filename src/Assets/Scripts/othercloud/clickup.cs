using UnityEngine;

public class clickup : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
		// Each press on this object's collider raises database.level by one. No range check
		// happens in this class.
		database.level++;
	}
	void OnGUI()
	{
	}
}
