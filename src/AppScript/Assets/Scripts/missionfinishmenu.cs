/*
 * Shows a clickable claim sprite only on the mission panel, and only while the mission is finished
 * but not yet done. Clicking it sets fmissionmenu and menu2.MENU to 1, which makes OnGUI draw the
 * 5000 money reward label.
 */
using UnityEngine;

public class missionfinishmenu : MonoBehaviour {
	public static int fmissionmenu;
	void Start () {
	
	}
	
	void Update () {
	
		if(mainLogic.MENU==1)
		{
		if(mainLogic.MAINMENU==1)
		{
	  	 if(missionlogic.finish==1)
	 	 {
	 	 if(missionlogic.done==0)
		 {
		 renderer.enabled=true;
		 collider2D.enabled=true;}
		 else
		 {
		 renderer.enabled=false;
		 collider2D.enabled=false;
		 }
		 }
	 	 else
	 	 {
		 renderer.enabled=false;
		 collider2D.enabled=false;
		 }
		}
		else
		{
		renderer.enabled=false;
		 collider2D.enabled=false;
		 }
		}
		else
		{
		renderer.enabled=false;
		 collider2D.enabled=false;
		 }
	}
	
	void OnMouseDown()
	{
		// treeclick and missionclick set menu2.MENU back to 0, which hides the label while
		// fmissionmenu stays 1.
		fmissionmenu=1;
		menu2.MENU=1;
	}
	
	void OnGUI(){
		if(fmissionmenu==1&&menu2.MENU==1){
			GUI.color = Color.yellow;
			GUI.Label(new Rect(400*ccamera.RATE, 680*ccamera.RATE, 600*ccamera.RATE, 200*ccamera.RATE), "金钱奖励:5000");
		}
	}
}
