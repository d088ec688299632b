/*
 * Plays a looping background clip chosen from the weather array by time of day and
 * GPS.realweather. Each frame it also sets the volume from whether startWalk.WALK is 1. w
 * remembers the last clip picked, so Play restarts only when that pick changes.
 */
using UnityEngine;
public class backgroundSound:MonoBehaviour {
	private	AudioSource piano;
	public AudioClip[] weather;
	private Vector3 front;
	private Vector3 back;
	private int w;
	void Start () {
		piano=this.gameObject.GetComponent<AudioSource>();
	}
	void Update () {
		if(startWalk.WALK==1){
			piano.volume=0.2f;
		}else{
			piano.volume=0.4f;
		}


		// Day means phone hours 7 to 18. Weather 1 and 2 use clips 0 and 1 by day and clips 2 and
		// 3 at night, so the array needs four entries.
		if(GPS.phonehour>6&&GPS.phonehour<19){
			if(GPS.realweather==1){
				if(startWalk.WALK==1){
					piano.volume=0.1f;
				}else{
					piano.volume=0.2f;
				}

			}
			if(w!=GPS.realweather){
				if(GPS.realweather==1){
				piano.clip=weather[0];
				piano.Play();
				w=1;
				}
				
				if(GPS.realweather==2){
				piano.clip=weather[1];
				piano.Play();
				w=2;
				}
				
			}
		}else{
			if(GPS.realweather==2){

				if(startWalk.WALK==1){
					piano.volume=0.2f;
				}else{
					piano.volume=0.3f;
				}

			}
			// Night picks are stored as 3 and 4, hence the +2; other weather values leave the clip
			// as it is.
			if(w!=GPS.realweather+2){
				if(GPS.realweather==1){
				piano.clip=weather[2];
				piano.Play();
				w=3;
				}
				
				if(GPS.realweather==2){
				piano.clip=weather[3];
				piano.Play();
				w=4;
				}
				
			}
		}
	}
}
