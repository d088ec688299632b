using UnityEngine;

public class gameDays : MonoBehaviour {
	UILabel lb;
	// Use this for initialization
	void Start () {
		lb = gameObject.GetComponent<UILabel>();
	
	}
	
	// Update is called once per frame
	void Update () {
		// Raw difference with no clamp, so presentDay below startDay shows a negative count.
		lb.text = ""+(GPS.presentDay - GPS.startDay);
	}
}
