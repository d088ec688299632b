using UnityEngine;

public class rainbclick : MonoBehaviour {


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}



	void OnMouseDown(){

		// Unlike raingclick and sunfclick, this also requires menu2 to have been hidden last
		// frame.
		if(mainLogic.MENU == 0 && menu2.Status == 0 ){
			hanginglogic.hangingmenu = 4 ;
			menu2.MENU = 1 ;
		}
	}



}
