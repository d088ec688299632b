/*
 * Shows this object while mainLogic.MENU is 1 or the tip menu is open at MENU 0, and mirrors that
 * open state in tiplogic.zhuangtai.
 */
using UnityEngine;

public class tipmenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
        if (mainLogic.MENU==0) {
            if (menuChangeLogic.TIPMENU == 1) {
                tiplogic.zhuangtai = 1;
                gameObject.renderer.enabled = true;
            } else {
                gameObject.renderer.enabled = false;
                tiplogic.zhuangtai = 0;
            }
        }
        // Other MENU values leave the renderer and zhuangtai as they were.
        if (mainLogic.MENU == 1) {
            gameObject.renderer.enabled = true;
        }
    }
}
