using UnityEngine;

public class friendclick : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	void OnMouseDown(){

		// Acts only with the menu open; it selects page 3 and closes menu2 and hangingmenu.
		if( mainLogic.MENU == 1 ){

			mainLogic.MAINMENU = 3 ;
			menu2.MENU = 0 ;
			hanginglogic.hangingmenu = 0 ;

		}

	}

}
