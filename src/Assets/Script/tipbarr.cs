using UnityEngine;

public class tipbarr : MonoBehaviour {
	UISprite ui;
	// Use this for initialization
	void Start () {
		ui = gameObject.GetComponent<UISprite>();
	}
	
	// Update is called once per frame
	void Update () {
		// The bar is shown only while TIPMENU is 1.
		if(menuChangeLogic.TIPMENU==1)
		{
			ui.enabled=true;
		}
		else
		{
			ui.enabled=false;
		}
	}
}
