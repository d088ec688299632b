/*
 * While the main menu is on the honor page and no hanging menu is open, draws one label for each
 * entry of hanginglogic.level[0..5] in a two-column, three-row grid: the not-owned text for level
 * 0, otherwise the level number.
 */
using UnityEngine;

public class menuhonorword : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	void OnGUI(){
		
		if( mainLogic.MENU == 1 ){
			if( mainLogic.MAINMENU == 2 ){
				if( hanginglogic.hangingmenu == 0 ){
							
				GUI.color = new Color( 0.49019608f,0.35686275f,0.21176471f,1f );
				// Font size and color are GUI-wide settings, set here on each call; the int cast
				// truncates, so RATE 0.7 gives 25.
				GUI.skin.label.fontSize = (int)(36 * ccamera.RATE );
				
				//1
				if(  hanginglogic.level[0] == 0 ){
					// Coordinates are reference pixels times RATE; at RATE 0.5 this first label
					// sits at (175,265) in a 300 by 50 box.
					GUI.Label(new Rect( 350*ccamera.RATE ,530*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"未拥有");
				}else{
					GUI.Label(new Rect( 350*ccamera.RATE ,530*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"等级："+hanginglogic.level[0] );
				}
				//2
				if(  hanginglogic.level[1] ==0 ){
					GUI.Label(new Rect( 770*ccamera.RATE ,530*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"未拥有");
				}else{
					GUI.Label(new Rect( 770*ccamera.RATE ,530*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"等级："+hanginglogic.level[1] );
				}
				//3
				if(  hanginglogic.level[2] ==0 ){
					GUI.Label(new Rect( 350*ccamera.RATE ,820*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"未拥有" );
				}else{
					GUI.Label(new Rect( 350*ccamera.RATE ,820*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"等级："+hanginglogic.level[2] );
				}
				//4
				if(  hanginglogic.level[3] ==0 ){
					GUI.Label(new Rect( 770*ccamera.RATE ,820*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE ),"未拥有");
				}else{
					GUI.Label(new Rect( 770*ccamera.RATE ,820*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE ),"等级："+hanginglogic.level[3] );
				}
				//5
				if( hanginglogic.level[4] ==0 ){
					// The third row jumps to y 1200, further from row two than row two is from row
					// one.
					GUI.Label(new Rect( 350*ccamera.RATE ,1200*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"未拥有");
				}else{
					GUI.Label(new Rect( 350*ccamera.RATE ,1200*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"等级："+hanginglogic.level[4] );
				}
				//6
				if( hanginglogic.level[5] ==0 ){
					GUI.Label(new Rect( 770*ccamera.RATE ,1200*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"未拥有");
				}else{
					GUI.Label(new Rect( 770*ccamera.RATE ,1200*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"等级："+hanginglogic.level[5] );
				
				}
				

								
							
				}
			}
		}

	}

}
