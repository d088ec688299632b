using UnityEngine;

public class raingclick : MonoBehaviour {


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}



	void OnMouseDown(){

		// Opens hangingmenu 2 whenever MENU is 0, regardless of menu2.Status.
		if(mainLogic.MENU == 0 ){
			hanginglogic.hangingmenu = 2 ;
			menu2.MENU = 1 ;
		}
	}



}
