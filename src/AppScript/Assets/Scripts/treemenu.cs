/*
 * Holds the shared tree panel page and wraps it, so stepping below 0 goes to 5 and stepping above
 * 5 goes to 0. It shows this object, and its collider if present, only on the tree panel.
 */
using UnityEngine;

public class treemenu : MonoBehaviour

 {

     public static int page = 0; 

     void Start () { 
		     }
    
    

	void Update () 
	{
		if(page<0)
		{page=5;}
		if(page>5)
		{page=0;}
		
		if(mainLogic.MENU == 1)
		{
		if(mainLogic.MAINMENU == 0)
		{
		renderer.enabled=true;
			if(collider2D!=null)
				collider2D.enabled=true;
				}
		else
		{
		renderer.enabled=false;
			if(collider2D!=null)
				collider2D.enabled=false;	
		}}
		else
		{
		renderer.enabled=false;
			if(collider2D!=null)
				collider2D.enabled=false;
			}
	}
}
