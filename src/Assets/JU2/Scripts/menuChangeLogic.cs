/*
 * Holds the static menu flags that other scripts read. The buttons set these flags and play
 * piano[0] on open or piano[1] on close. Each Update hides the map and menu panel, then re-shows
 * the background or map according to MAPMENU, and places menuTotal at the origin when MENU is 1.
 */
using UnityEngine;

public class menuChangeLogic : MonoBehaviour {

	Vector3 sposition;
	Vector3 mposition;

	GameObject background;
	GameObject map;
	GameObject menuTotal;
	GameObject label2;

	public static int MAPMENU = 0;

	public static int MENU = 0;
	/// <summary>
	/// MENUzhuangtai copies MENU each Update, so openMenu and closeMenu act on the state from the
	/// previous frame.
	/// </summary>
	int MENUzhuangtai;
	public static int MENUTOTAL = 1;

	public static int HANGINGMENU = 0;
	public static int HANGINGBAR = 0;
	public static int TIPMENU = 0;
	public static int FATMENU = 0;
	public static int TRAINMENU =0;
	public static int WALKMENU = 0;
	/// <summary>
	/// wa is WALKMENU as of the last Update, so openWalk works as a toggle.
	/// </summary>
	int wa;

	public AudioClip[] piano;
	
	public void playPiano(int i) {
		
		AudioSource.PlayClipAtPoint (piano[i],new Vector3(0,0,-5));
		
	}

	public void screen(){
		Application.CaptureScreenshot("screen"+1);
		Debug.Log ("success");
	}

	//走路
	public void openWalk(){
		playPiano (0);
		// For example, with the walk menu open, wa is 1 and a click closes it. With it closed, the
		// click opens it only while startWalk.WALK is 1.
		if (wa == 0) {
			if(startWalk.WALK ==1){
				WALKMENU =1;
			}
		} else {
			WALKMENU = 0;
		}

	}	
	public void clodeWalk(){
		if (WALKMENU == 1) {
			playPiano(1);
		}
		WALKMENU = 0;
	}

	//排名
	public void opentrain(){
		TRAINMENU =1;
	}
	public void closetrain(){
		TRAINMENU =0;
	}

	//小胖子
	public void openfat(){
		playPiano (0);
		FATMENU = 1;
	}
	public void closefat(){
		if (FATMENU == 1) {
			playPiano(1);
		}
		FATMENU = 0;
	}

	//引导
	public void opentip(){
		
		TIPMENU = 1;
		
	}
	
	public void closetip(){
		
		TIPMENU = 0;
		
	}

	//地形开关
	public void openMap() {	
		MAPMENU = 1;	
		// Sets commonlogic.MENU to 2 as well as MAPMENU to 1.
		commonlogic.MENU = 2;		
	}
	
	//菜单开关
	public void openMenu() {		

		playPiano (0);


		if (MENUzhuangtai == 0) {

				MENU = 1;

		}
	}
	
	public void closeMenu() {		

		if (MENUzhuangtai == 1) {
			playPiano (1);		
		}

			if (MENUzhuangtai == 1) {

				MENU = 0;
			
			}
	}

//切换

	public void treemenu(){
		MENUTOTAL =1;
	}	

	public void recordmenu(){
		MENUTOTAL = 2;
	}
	
	//hanging切换 设置任务开关
	public void openHangingMenu() {
	
		playPiano (0);

			// The open sound always plays, but the menu opens only while not walking. Opening also
			// clears tip[3] once and saves "tip33" as 0.
			if (startWalk.WALK == 0) {
				
				HANGINGMENU = 1;

				HANGINGBAR = 1;

				if(tiplogic.tip[3] ==1){
					tiplogic.tip[3] =0;
				PlayerPrefs.SetInt ("tip33", 0);
				PlayerPrefs.Save();
				}

			}

	}
	
	public void closeHangingMenu() {

		if (HANGINGMENU == 1) {
			playPiano (1);
		}

		HANGINGMENU = 0;

		HANGINGBAR = 0;

	}
	
	// Use this for initialization
	void Start () {
	
		sposition.Set (0, 0, 0);
		mposition.Set (99999, 99999, 99999);
		
		background = GameObject.Find ("background");
		map = GameObject.Find ("MAP");
		menuTotal = GameObject.Find ("menuTotal");
		label2 = GameObject.Find ("Label");
		
	
	}
	
	// Update is called once per frame
	void Update () {

		// This repeats the sweep reversal in hanginghaha.Update, so the direction flips even when
		// that script is not running.
		if (hanginghaha.pCount >= 7) {
			hanginghaha.begin = 1;
		}
		if (hanginghaha.pCount <= 0) {
			hanginghaha.begin = 0;
		}

		//mapstart----------

		map.SetActive (false);
		// The map and menu panel are reset every frame, then re-shown below only if MAPMENU or
		// MENU asks for it.
		map.transform.localPosition = mposition;

		menuTotal.transform.localPosition = mposition;

		if(WALKMENU ==1){
			
			wa = 1;
		}else{
			
			wa = 0;}
		//主场景地图菜单开关	
		switch (MAPMENU){			
		case 0:			
			background.SetActive (true);			
			break;			
		case 1:			
			background.SetActive (false);			
			map.SetActive (true);			
			break;
		}
		//map ---end	
		//--menu---start	
		switch (MENU) {
			
		// MENU 0 leaves menuTotal at the far position set above.
		case 0:
			MENUzhuangtai=0;
			break;
			
		case 1:

			menuTotal.transform.localPosition = sposition;			
			MENUzhuangtai=1;
			break;

			
		}	
		//menu---end

	}
}
