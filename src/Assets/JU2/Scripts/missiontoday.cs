using UnityEngine;

public class missiontoday : MonoBehaviour {

	UILabel lb;
	// Use this for initialization
	void Start () {		
		lb = gameObject.GetComponent<UILabel> ();
	}
	
	// Update is called once per frame
	void Update () {		
		// Shows totalrain truncated to an integer, rebuilt every frame.
		lb.text = ""+ (int)database.totalrain;
	}
}
