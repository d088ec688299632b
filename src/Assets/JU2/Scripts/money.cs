using UnityEngine;

public class money : MonoBehaviour {

	UILabel lb;
	// Use this for initialization
	void Start () {
	
		lb = gameObject.GetComponent<UILabel> (); 
	}
	
	// Update is called once per frame
	void Update () {
	
		// The cast drops the fraction of the money value, so 1999.9 shows 1999.
		lb.text = ""+(int)database.money;
	}
}
