using UnityEngine;

public class friendmenu : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		// Shown and clickable only when MENU is 1 and MAINMENU is 3; hidden otherwise.
		if( mainLogic.MENU == 1 ){
			if( mainLogic.MAINMENU == 3 ){
				renderer.enabled = true ;
				collider2D.enabled = true ;
			}else{
				renderer.enabled = false ;
				collider2D.enabled = false ;
			}
		}else{
			renderer.enabled = false ;
			collider2D.enabled = false ;
		}

	}
}
