using UnityEngine;

public class tip0word : MonoBehaviour {
	UILabel lb;
	// Use this for initialization
	void Start () {
	// Caches the label; nothing in Update writes to it.
	lb=gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
