using UnityEngine;

public class meplabel : MonoBehaviour {

	UILabel lb;

	// Use this for initialization
	void Start () {
		lb = gameObject.GetComponent<UILabel> ();
	}
	
	// Update is called once per frame
	void Update () {
	
		// The label is visible only while MAPMENU is 1.
		if(menuChangeLogic.MAPMENU ==1){
			this.lb.enabled = true;
		}else{
			this.lb.enabled = false;
		}

	}
}
