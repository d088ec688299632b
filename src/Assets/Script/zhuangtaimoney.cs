using UnityEngine;

public class zhuangtaimoney : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Evaluated only while MENU is 0; with the menu open, the last state is kept.
		if( mainLogic.MENU == 0 ){

			// Shown only for value 5.
			if( hanginglogic.hangingzhuangtai == 5 ){
				renderer.enabled = true ;
				collider2D.enabled = true ;
			}else{
				renderer.enabled = false ;
				collider2D.enabled = false ;
			}
		}
	}
}
