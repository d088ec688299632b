using UnityEngine;

public class mrainBar : MonoBehaviour {

	private UILabel child;
	private UISlider rain;
	
	// Use this for initialization
	void Start () {
		child = gameObject.GetComponent<UILabel> ();
		rain = gameObject.GetComponent<UISlider> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (child != null) {
			child.text = (int)database.rain + "/" + treeLevelLogic.rainMax;
		}
		
		if (rain != null) {
			// Fill ratio: rain 50 with rainMax 200 gives 0.25.
			rain.value = database.rain/treeLevelLogic.rainMax ;
		}
	}
}
