using UnityEngine;

public class hhang5 : MonoBehaviour {

	private UILabel lb;
	// Use this for initialization
	void Start () {
		lb = gameObject.GetComponent<UILabel> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Percentage of doing[4]. The text is left unchanged while level[4] is 0.
		if (hanginglogic.level [4] > 0) {
			lb.text = ""+hanginglogic.doing [4]*100+"%";
		}
	}
}
