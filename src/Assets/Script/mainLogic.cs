using UnityEngine;

public class mainLogic : MonoBehaviour {

	public static int MENU ; // 0为背景 ， 1为菜单
	public static int MAINMENU ; // 0为主菜单 ， 1为任务菜单 ， 2为称号菜单

	public Touch[] touch ;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Any MENU value other than 0 or 1 leaves the renderer and collider unchanged.
		if( MENU == 0 ){
			renderer.enabled = false ;
			collider2D.enabled = false ;
		}
		if( MENU == 1 ){
			renderer.enabled = true ;
			collider2D.enabled = true ;
		}

	}

}
