using UnityEngine;

public class hhang1 : MonoBehaviour {
	private UILabel lb;
	// Use this for initialization
	void Start () {
		lb = gameObject.GetComponent<UILabel> ();

	}
	
	// Update is called once per frame
	void Update () {
		if (hanginglogic.level [0] > 0) {
			// doing[0] is shown as a percentage, so 0.25 shows "25%".
			lb.text = ""+hanginglogic.doing [0]*100+"%";
		} else {
			lb.text = "";
		}
		// Slot 0 is owned from the start: a level of 0 is raised to 1 and saved.
		if (hanginglogic.level [0] == 0) {
			hanginglogic.level [0]++;				
			PlayerPrefs.SetInt ("level0", hanginglogic.level [0]);				
			PlayerPrefs.Save ();
		}
	}
}
