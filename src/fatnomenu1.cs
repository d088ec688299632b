using UnityEngine;

public class fatnomenu1 : MonoBehaviour {
	UI2DSprite ui;
	// Use this for initialization
	void Start () {
		ui = gameObject.GetComponent<UI2DSprite>();
	
	}
	
	// Update is called once per frame
	void Update () {
		// Hidden while fatkind.fatmenu is 0; otherwise shown only when FATMENU is 1.
		if(fatkind.fatmenu == 0)
		{
			ui.enabled = false;
		}else
		{
			if(menuChangeLogic.FATMENU == 1)
			{
				ui.enabled = true;
			}else
			{
				ui.enabled = false;
			}
		}
	}
}
