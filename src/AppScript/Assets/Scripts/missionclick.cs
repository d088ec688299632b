/*
 * Clicking this collider while mainLogic.MENU is 1 opens the mission panel (MAINMENU 1) and resets
 * the menu2 and hanging panels to 0.
 */
using UnityEngine;

public class missionclick : MonoBehaviour
{ 
	void Start ()  
    {      
	}
	  
	void Update ()  
    {
		
	}
	
	void OnMouseDown()
	{
		if(mainLogic.MENU == 1){
		mainLogic.MAINMENU = 1;
		menu2.MENU=0;
		hanginglogic.hangingmenu=0;
		}
	}
}
