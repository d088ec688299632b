/*
 * Mirrors the chosen hanging state onto this object's sprite, using six sprites copied at Start
 * from named scene objects. The collider is clickable only while every menu is closed. A click
 * while not walking plays a sound, opens the hanging menu and bar, and closes the fat and main
 * menus.
 */
using UnityEngine;

public class hanghzuangtai : MonoBehaviour {

	SpriteRenderer sp;
	
	GameObject hang1;
	GameObject hang2;
	GameObject hang3;
	GameObject hang4;
	GameObject hang5;
	GameObject hang6;
	
	SpriteRenderer hang11;
	SpriteRenderer hang12;
	SpriteRenderer hang13;
	SpriteRenderer hang14;
	SpriteRenderer hang15;
	SpriteRenderer hang16;
	
	Sprite hang111;
	Sprite hang112;
	Sprite hang113;
	Sprite hang114;
	Sprite hang115;
	Sprite hang116;


		
	public AudioClip piano;
	
	public void playPiano() {
		
		AudioSource.PlayClipAtPoint (piano,new Vector3(0,0,-5));
		
	}

	// Use this for initialization
	void Start () {
	
		sp = gameObject.GetComponent<SpriteRenderer>();
		
		// GameObject.Find only finds active objects, so all six named objects must exist and be
		// active when Start runs, or the GetComponent calls below fail.
		hang1 = GameObject.Find("sungrass");
		hang2 = GameObject.Find("raingrass");
		hang3 = GameObject.Find("sunbox");
		hang4 = GameObject.Find("rainbox");
		hang5 = GameObject.Find("moneygrass");
		hang6 = GameObject.Find("expgrass");
		
	
		hang11 = hang1.GetComponent<SpriteRenderer>();
		hang12 = hang2.GetComponent<SpriteRenderer>();
		hang13 = hang3.GetComponent<SpriteRenderer>();
		hang14 = hang4.GetComponent<SpriteRenderer>();
		hang15 = hang5.GetComponent<SpriteRenderer>();
		hang16 = hang6.GetComponent<SpriteRenderer>();
		
		// The sprites are read once here, so later changes on those six objects are not picked up.
		hang111 = hang11.sprite;
		hang112 = hang12.sprite;
		hang113 = hang13.sprite;
		hang114 = hang14.sprite;
		hang115 = hang15.sprite;
		hang116 = hang16.sprite;
	}

	// Update is called once per frame
	void Update () {
	
		// Values 1 to 6 pick hang111 to hang116, and any other value keeps the current sprite.
		switch(hanginglogic.hangingzhuangtai){
		case 1:
			sp.sprite = hang111;
			break;
		case 2:
			sp.sprite = hang112;
			break;
		case 3:
			sp.sprite = hang113;
			break;
		case 4:
			sp.sprite = hang114;
			break;
		case 5:
			sp.sprite = hang115;
			break;
		case 6:
			sp.sprite = hang116;
			break;
		}

		//菜单操作
		if (menuChangeLogic.HANGINGMENU == 0) {			
			// The collider is enabled only when HANGINGMENU, TIPMENU, MENU, FATMENU and TRAINMENU
			// are all 0, and any open menu disables it.
			if (menuChangeLogic.TIPMENU == 0) {
				if(menuChangeLogic.MENU == 0){
					if(menuChangeLogic.FATMENU ==0){
						if(menuChangeLogic.TRAINMENU ==0){
						gameObject.collider2D.enabled = true;
						}else{
							gameObject.collider2D.enabled = false;
						}
					}else{
						gameObject.collider2D.enabled =false;
					}
				}else{

				gameObject.collider2D.enabled = false;
				}
			} else {

				gameObject.collider2D.enabled = false;
			}
		} else {

			gameObject.collider2D.enabled = false;
		}
	}

	void OnMouseDown() {
		// Clicks are ignored while startWalk.WALK is not 0.
		if(startWalk.WALK ==0){
		playPiano ();
		menuChangeLogic.HANGINGMENU = 1;
		menuChangeLogic.HANGINGBAR = 1;
		menuChangeLogic.FATMENU = 0;
		menuChangeLogic.MENU = 0;
		}
	}
	
}
