/*
 * Each frame, shows this sprite while fatkind.havefat[7] is 0 and hides it for any other value.
 */
using UnityEngine;

public class lock7 : MonoBehaviour {
	UI2DSprite ui=null;
	
	void Start () {
		ui = this.gameObject.GetComponent<UI2DSprite>();
		
	}
	
	void Update () {
	 if(fatkind.havefat[7] == 0)
        {
            ui.enabled = true;
        }
        else
        {
            ui.enabled = false;
        }
	}
}
