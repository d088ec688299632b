using UnityEngine;

public class hlevel6 : MonoBehaviour {
	private UILabel lb;
	
	// Use this for initialization
	void Start () {
		lb = gameObject.GetComponent<UILabel> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Level 0 shows the fixed not-owned text. Otherwise myLanguage.language picks a Chinese or
		// English level label.
		if (hanginglogic.level [5] == 0) {
			lb.text = "尚未拥有";
		} else {
			if(myLanguage.language == SystemLanguage.Chinese){
				lb.text = "等级:"+ hanginglogic.level [5];
			}else{
				lb.text = "Level:"+ hanginglogic.level [5];
			}
		}
	}
}
