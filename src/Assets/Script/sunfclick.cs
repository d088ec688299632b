using UnityEngine;

public class sunfclick : MonoBehaviour {


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}



	void OnMouseDown(){
	
		// Opens hangingmenu 1 whenever MENU is 0, without checking menu2.Status.
		if(mainLogic.MENU == 0 ){
			hanginglogic.hangingmenu = 1 ;
			menu2.MENU = 1 ;
		}
	}



}
