/*
 * While the main menu shows its mission page, draws a main-mission heading, a daily-mission
 * heading with missionlogic.describe, and four lines of walked distances and mission counts from
 * database.
 */
using UnityEngine;

public class menumissionword : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnGUI(){
		
		if( mainLogic.MENU == 1 ){
			if( mainLogic.MAINMENU == 1 ){//当任务菜单显示

				GUI.color = new Color( 0.49019608f,0.35686275f,0.21176471f,1f );
				// This font size holds for every label below, all placed in RATE-scaled reference
				// pixels.
				GUI.skin.label.fontSize = (int)(36 * ccamera.RATE );
				GUI.Label(new Rect( 500*ccamera.RATE ,400*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"主要任务：");

				// The daily heading and description get their own color, and the first color is
				// restored for the stats.
				GUI.color = new Color( 0.63921569f,0.74901961f,0.31372549f,1f );
				GUI.Label(new Rect( 200*ccamera.RATE ,740*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"每日任务：");
				GUI.Label(new Rect( 300*ccamera.RATE ,810*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),missionlogic.describe+"" );
							
				GUI.color = new Color( 0.49019608f,0.35686275f,0.21176471f,1f );
				GUI.Label(new Rect( 200*ccamera.RATE ,1010*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"今天走了"+database.todayDistance+"米" );
				GUI.Label(new Rect( 200*ccamera.RATE ,1080*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"这辈子走了"+database.totalDistance+"米" );
				GUI.Label(new Rect( 200*ccamera.RATE ,1150*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"完成了"+database.missionTotal+"个地图上的随机任务" );
				GUI.Label(new Rect( 200*ccamera.RATE ,1220*ccamera.RATE ,600*ccamera.RATE , 100*ccamera.RATE),"完成了"+database.emissionTotal+"每日任务" );

			}
		}
		
	}
	
}
