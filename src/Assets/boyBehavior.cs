/*
 * Places and animates a second character by reading girlBehavour's static state and hours. Each
 * frame it picks an animation number, then a position: home, the sit spot, or walking. While the
 * girl walks or water-walks it walks too, moving 0.03 units along its local x per frame.
 */
using UnityEngine;

public class boyBehavior : MonoBehaviour {
	private Animator a;
	private Vector3 home;
	private Vector3 sit;
	private int move;
	private int zhuangtai;
	private int count;
	private float r;
	private int begin;
	void Start () {
	
		a=this.gameObject.GetComponent<Animator>();
		sit.Set(2f,-2f,0f);
		this.home.Set(10f,-2f,0f);


	}

	void Update () {
		count++;
		// r is redrawn only every 80 frames, so the random pose split holds steady between draws.
		// For TALK, r = 0.85 gives pose 2; states not listed keep the last pose.
		if(count%80==0){
			r=Random.value;
		}
		if(girlBehavour.state==girlBehavour.MUSIC||girlBehavour.state==girlBehavour.SLEEP){
			zhuangtai=4;
		}
		if(girlBehavour.state==girlBehavour.TALK){
			if(r<0.8){
			zhuangtai=0;
			}else{
			zhuangtai=2;}
		}
		if(girlBehavour.state==girlBehavour.SIT){
			if(r<0.8){
				zhuangtai=1;
			}else{
				zhuangtai=0;
			}
			
		}
		if(girlBehavour.state==girlBehavour.LAUGH){
			if(r<0.7){
				zhuangtai=2;
			}else{
				zhuangtai=1;
			}
			
			
		}





		
		// At level 3 and above the boy stays home unless walking. At outTime with outDone still 0,
		// move keeps its value from the previous frame.
		if(database.level<3){
			if(GPS.phonehour<=14&&GPS.phonehour>=12){
				move=1;
			}
			else if(GPS.phonehour<girlBehavour.homeTime&&GPS.phonehour>girlBehavour.outTime){
				move=1;
			}
			else if(GPS.phonehour==girlBehavour.homeTime){
				if(girlBehavour.homeDone==1){
					move=0;
				}else if(girlBehavour.state==girlBehavour.WALK){
					zhuangtai=3;
					a.SetInteger("behavior",3);
					move=2;
				}else{
					move=1;
				}
			
			}
			else if(GPS.phonehour==girlBehavour.outTime){
				if(girlBehavour.outDone==1){
					move=1;
				}
			}else{
				move=0;
			}
		}
		else{
			move=0;
		}
		
		if(girlBehavour.state==girlBehavour.WALK||girlBehavour.state==girlBehavour.WATERWALK){
			zhuangtai=3;
			a.SetInteger("behavior",3);
			move=2;
		}






		switch(zhuangtai){
			case 0:a.SetInteger("behavior",0);break;
			case 1:a.SetInteger("behavior",1);break;
			case 2:a.SetInteger("behavior",2);break;
			case 3:a.SetInteger("behavior",3);break;
			case 4:a.SetInteger("behavior",4);break;
		
		
		}


		switch(move){
			case 0:this.transform.position=this.home;break;
			case 1:this.transform.position=this.sit;break;
			case 2:
				if(GPS.phonehour==girlBehavour.outTime){
				this.transform.Translate(-1f*0.03f,0,0);
				}else{
				// begin is set once, so the snap to the sit spot and the 180° turn happen only on
				// the first walking frame. After the turn, the local -x step moves the other way
				// in world space.
				if(begin == 0){
				this.transform.position=this.sit;
				this.transform.localEulerAngles=new Vector3(0,180,0);
				begin = 1;
				}
				this.transform.Translate(-1*0.03f,0,0);
				}
				break;
		
		}
	}
}
