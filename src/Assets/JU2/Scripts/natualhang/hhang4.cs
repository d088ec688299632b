using UnityEngine;

public class hhang4 : MonoBehaviour {
	private UILabel lb;
	// Use this for initialization
	void Start () {
		lb = gameObject.GetComponent<UILabel> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		if (hanginglogic.level [3] > 0) {
			// Shows doing[3] as is, without percentage scaling. Unchanged while level[3] is 0.
			lb.text = ""+hanginglogic.doing [3];
		} 
	}
}
