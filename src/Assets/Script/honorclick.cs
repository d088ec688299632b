using UnityEngine;

public class honorclick : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	void OnMouseDown(){

		// Acts only with the menu open; it selects page 2 and closes menu2 and hangingmenu.
		if( mainLogic.MENU == 1 ){
			
			mainLogic.MAINMENU = 2 ;
			menu2.MENU = 0 ;
			hanginglogic.hangingmenu = 0 ;

		}

	}
}
