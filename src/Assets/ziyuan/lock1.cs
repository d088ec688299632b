/*
 * Shows this sprite while fatkind.havefat[1] is 0 and hides it otherwise, rechecked every frame.
 */
using UnityEngine;

public class lock1 : MonoBehaviour {
	UI2DSprite ui=null;
	
	void Start () {
		ui = this.gameObject.GetComponent<UI2DSprite>();
		
	}
	
	void Update () {
		 if(fatkind.havefat[1] == 0)
        {
            ui.enabled = true;
        }
        else
        {
			 ui.enabled = false;
        }
	}
}
