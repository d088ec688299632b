using UnityEngine;

public class hheartbar : MonoBehaviour {

	private UILabel child;
	private UISlider health;

	// Use this for initialization
	void Start () {
		child = gameObject.GetComponent<UILabel> ();
		this.health = gameObject.GetComponent<UISlider> ();

	}
	
	// Update is called once per frame
	void Update () {

		if(child !=null){
			child.text = (int)database.health+"/"+1000;
		}
		if(this.health!=null){
			// Health is scaled against a fixed maximum of 1000, so 250 fills a quarter of the bar.
			this.health.value = database.health/1000f;
		}
	}
}
