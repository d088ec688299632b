/*
 * Shows or hides the renderer by hour and weather, with the object's tag choosing the rule. A
 * sleepTime of zero means none has been saved yet. In that case one of 22, 23, 24, 1 or 2 is drawn
 * at random and saved. Each frame, the hour is sorted into period 1 (hours 6 to 18), period 3
 * (after sleepTime and before 6) or period 2. Tags 1 and 2 show in period 1 and tags 3 and 4 in
 * period 3, split by whether GPS.realweather is 1. Any other tag shows only in period 2.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class TimeOfDayVisibility : MonoBehaviour {
string s;
	int time;
	float p;
	public static int sleepTime=0;
	// Use this for initialization
	void Start () {
		s=this.gameObject.tag;
		sleepTime=PlayerPrefs.GetInt("sleepTime");
	}
	// Update is called once per frame
	void Update () {
		if(sleepTime==0){
			p=Random.value;
			if(p<0.2){
				sleepTime=22;
			}else if(p<0.4){
					sleepTime=23;
			}else if(p<0.6){
				sleepTime=24;
			}else if(p<0.8){
				sleepTime=1;
			}else{
				sleepTime=2;
			}
			PlayerPrefs.SetInt("sleepTime",sleepTime);
			PlayerPrefs.Save();
		}
		if(GPS.phonehour>=6&&GPS.phonehour<19){
				time=1;
		}else if(sleepTime>19){
			if(GPS.phonehour>sleepTime||GPS.phonehour<6){
				time=3;
			}else{
				time=2;
			}}else if(GPS.phonehour<6&&GPS.phonehour>sleepTime){
				time=3;
		}else{
			time=2;
		}
	if(s.Equals("1")){
			if(time==1){
			if(GPS.realweather==1){
			gameObject.renderer.enabled=true;
			}else{
					gameObject.renderer.enabled=false;
				}
		}else{gameObject.renderer.enabled=false;}
	}else if(s.Equals("2")){
		if(time==1){
				if(GPS.realweather!=1){
			gameObject.renderer.enabled=true;
			}else{
					gameObject.renderer.enabled=false;
				}
		}else{gameObject.renderer.enabled=false;}
	}else if(s.Equals("3")){
		if(time==3){
				if(GPS.realweather==1){
			gameObject.renderer.enabled=true;
			}else{
					gameObject.renderer.enabled=false;
				}
		}else{gameObject.renderer.enabled=false;}
	}else if(s.Equals("4")){
		if(time==3){
				if(GPS.realweather!=1 ){
			gameObject.renderer.enabled=true;
			}else{
				gameObject.renderer.enabled=false;
			}
		}else{gameObject.renderer.enabled=false;}
	}else{
		if(time==2){
			gameObject.renderer.enabled=true;
		}else{gameObject.renderer.enabled=false;}
	}
	}
}
