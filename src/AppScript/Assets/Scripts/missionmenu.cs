/*
 * Shows this sprite only when mainLogic.MENU is 1 and the mission panel (MAINMENU 1) is selected.
 */
using UnityEngine;

public class missionmenu : MonoBehaviour {

	void Start () {

	}
	
	void Update ()
	{
		if(mainLogic.MENU == 1)
		{
		if(mainLogic.MAINMENU == 1)
		{
 		renderer.enabled = true;
		}
		else
		{
 		renderer.enabled = false;
		}
		}
		else
		{
		renderer.enabled = false;
		}
	}
}
