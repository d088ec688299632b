/*
 * Pulses this object's scale by database.health. Control 0 rests at the start scale when health is
 * 200 or more. Controls 1 and 2 grow and shrink slowly when health is between 0 and 200, and
 * controls 3 and 4 do the same faster at 0 or below.
 */
using UnityEngine;

public class hungry : MonoBehaviour {

	private int control;
	int count;
	Vector3 sc;
	float x;
	float y;
	float sx;
	float sy;
	float limitx;
	float limity;
	void Start () {
		Application.targetFrameRate=30;
		control=3;
		sx=this.transform.localScale.x;
		sy=this.transform.localScale.y;
		limitx=1.2f*sx;
		limity=1.2f*sy;
		x=sx;
		y=sy;
	}
	

	void Update () {
		// Step sizes are fractions of the base x scale. With base 1, control 3 goes 1.06, 1.12,
		// 1.18, 1.24 and passes 1.2, then shrinks by 0.02 per frame until under 1 and snaps back.
		if(control==1){
			x=x+0.03f*sx;
			y=y+0.03f*sx;
			sc.Set(x,y,1);
			this.transform.localScale=sc;
			if(x>limitx){
				control=2;
			}
		}
		if(control==2){
			x=x-0.01f*sx;
			y=y-0.01f*sx;
			sc.Set(x,y,1);
			this.transform.localScale=sc;
			if(x<sx){
				x=sx;
				y=sy;
				sc.Set(x,y,1);
				this.transform.localScale=sc;
				control=1;
			}
				
		}

		if(control==3){
			x=x+0.06f*sx;
			y=y+0.06f*sx;
			sc.Set(x,y,1);
			this.transform.localScale=sc;
			if(x>limitx){
				control=4;
			}
		}
		if(control==4){
			x=x-0.02f*sx;
			y=y-0.02f*sx;
			sc.Set(x,y,1);
			this.transform.localScale=sc;
			if(x<sx){
				x=sx;
				y=sy;
				sc.Set(x,y,1);
				this.transform.localScale=sc;
				control=3;
			}		
		}

		// A new pulse mode is picked only from rest, so a running pulse keeps its speed until
		// health reaches 200.
		if(database.health<200&&database.health>0){
			if(control==0)
			control=1;
		}else if(database.health<=0)
		{
				if(control==0)
				control=3;
		}else{
			control=0;
			sc.Set(sx,sy,1);
			this.transform.localScale=sc;
		}


	}
}
