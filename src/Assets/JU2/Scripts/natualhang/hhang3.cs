using UnityEngine;

public class hhang3 : MonoBehaviour {
	private UILabel lb;
	// Use this for initialization
	void Start () {
		lb = gameObject.GetComponent<UILabel> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		if (hanginglogic.level [2] > 0) {
			// Shows doing[2] as is, without percentage scaling. Unchanged while level[2] is 0.
			lb.text = ""+hanginglogic.doing [2];
		} 
		}
}
