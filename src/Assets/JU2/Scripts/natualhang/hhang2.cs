using UnityEngine;

public class hhang2 : MonoBehaviour {
	private UILabel lb;
	// Use this for initialization
	void Start () {
		lb = gameObject.GetComponent<UILabel> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		// Percentage of doing[1]. The text is left unchanged while level[1] is 0.
		if (hanginglogic.level [1] > 0) {
			lb.text = ""+hanginglogic.doing [1]*100+"%";
		} 
	}
}
