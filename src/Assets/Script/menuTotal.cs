/*
 * Clicks toggle mainLogic.MENU using Status, which is copied from it each frame; both branches
 * also close menu2, the tip and the mission-finish menu.
 */
using UnityEngine;

public class menuTotal : MonoBehaviour {

	public int Status ;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		if( mainLogic.MENU == 0 ){
			Status = 0 ;
		}
		if( mainLogic.MENU == 1 ){
			Status = 1 ;
		}
	}

	void OnMouseDown(){

		if(Status == 0 ){
			mainLogic.MENU = 1 ;
			menuChangeLogic.TIPMENU = 0 ;
			menu2.MENU = 0 ; //关闭后施法菜单
			menuChangeLogic.TIPMENU = 0 ; //关闭tip
			missionfinishmenu.fmissionmenu = 0 ;
		}

		// Status stays stale within one click, so opening can't fall through to closing.
		if(Status == 1 ){
			mainLogic.MENU = 0 ;
			menu2.MENU = 0 ;
			hanginglogic.hangingmenu = 0 ;
			menuChangeLogic.TIPMENU = 0 ;
			missionfinishmenu.fmissionmenu = 0 ;
		}
		print( mainLogic.MENU );

	}

}
