/*
 * Clicking the tree while mainLogic.MENU is 1 returns to the tree panel (MAINMENU 0) and resets
 * the menu2 and hanging panels to 0.
 */
using UnityEngine;

public class treeclick : MonoBehaviour
{ 
	void Start () 
	{ 
        }
	   
	void Update ()  
    {
		
	}
    
	void OnMouseDown()  
	{ 
		if(mainLogic.MENU == 1)
		{
		mainLogic.MAINMENU = 0;
		menu2.MENU=0;
		hanginglogic.hangingmenu=0;
		}
	}
}
