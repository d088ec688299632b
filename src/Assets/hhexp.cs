using UnityEngine;

public class hhexp : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown(){
		if(mainLogic.MENU==1&&menu2.Status==0){
			// Selects slot 6 only when mainLogic.MENU is 1 and menu2.Status is 0.
			hanginglogic.hangingmenu=6;
			menu2.MENU=1;
		}
	}
}
