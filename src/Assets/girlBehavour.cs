/*
 * Runs the main character's daily routine each frame after loading saved state, hours and flags
 * from PlayerPrefs. Update either plays the walk out at outTime, plays the walk home at homeTime,
 * or picks a state from a per-level table using the phone hour and a per-minute random roll. The
 * state then sets the Animator's behavior integer and the move mode, which fixes the position, and
 * changes are saved back. state, move, both hours, their done flags and water are static so that
 * scripts such as boyBehavior can read them.
 */
using UnityEngine;

public class girlBehavour : MonoBehaviour {
	/// <summary>
	/// Each value is also the Animator behavior integer for its state, except HOME, which plays the
	/// SIT animation at the home position.
	/// </summary>
	public const int HOME = -2;
	public const int SIT = -1;
	public const int STAND = 0;
	public const int WALK = 1;
	public const int SLEEP = 2;
	public const int MUSIC = 3;
	public const int READ = 4;
	public const int CRY = 5;
	public const int CRYDOWN = 6;
	public const int LAUGH = 7;
	public const int RAISEHEAD = 8;
	public const int DUN = 9;
	public const int HUG = 10;
	public const int WATER = 11;
	public const int WATERWALK = 12;
	public const int TALK = 13;


	private int count;
	public static int state;
	private int save;
	private Animator a;
	/// <summary>
	/// 0 snaps to home and 1 to the sit spot; 2 and 3 leave the position to the walking code.
	/// </summary>
	public static int move;

	private Vector3 home;
	private Vector3 sit;
	private Vector3 look;
	private float border;

	private int minute;

	/// <summary>
	/// Roll from 0 to 99, redrawn once per phone minute, that the tables below split into states.
	/// </summary>
	private int behavior;

	/// <summary>
	/// Phone hours, where 0 means not chosen yet; outDone and homeDone mark that walk as finished.
	/// </summary>
	public static int outTime;
	public static int homeTime;
	public static int outDone;
	public static int homeDone;
	/// <summary>
	/// One-shot flag for a walk's first frame, shared by both walks.
	/// </summary>
	private int begin;
	private float x;
	private float y;
	/// <summary>
	/// Set once to 1 for a plain walk out or 2 for a watering walk; 0 means unset.
	/// </summary>
	public static int water;
	private int twater;
	/// <summary>
	/// Random.Range with int bounds excludes the maximum, so this is 2 or 3. It is the number of
	/// dwater calls that ends a watering walk.
	/// </summary>
	private int dowater;
	void Start () {

		a = this.gameObject.GetComponent<Animator>();

		// GetInt returns 0 for a missing key, so on a first run every value starts at 0, which the
		// lazy picks in Update treat as unset.
		state = PlayerPrefs.GetInt ("girlzhuangtai");
		save = PlayerPrefs.GetInt ("girlsave");
		minute = PlayerPrefs.GetInt ("girlminute");
		behavior = PlayerPrefs.GetInt ("girlbehavior");
		sit.Set (0.25f, -2.2f, 0);
		this.home.Set (0.25f, -2.2f, 0);
		look.Set (2f, -2.2f, 0);

		outTime = PlayerPrefs.GetInt ("outTime");
		homeTime = PlayerPrefs.GetInt ("homeTime");

		outDone = PlayerPrefs.GetInt ("o");
		homeDone = PlayerPrefs.GetInt ("h");

		water = PlayerPrefs.GetInt ("water");

		dowater = Random.Range(2,4);
	}

	void Update () {
		if(database.level>=3){
			this.gameObject.renderer.enabled=true;
		}else{
			this.gameObject.renderer.enabled=false;
		}

		// The position is read before this frame's Translate, so the distance checks below use
		// last frame's x.
		x=this.transform.position.x;
		y=this.transform.position.y;
		count++;
		if(water==0){
			float r=Random.value;
			if(r<0.5f){
				water=1;
			}else{
				water=2;
			}
			PlayerPrefs.SetInt("water",water);
			PlayerPrefs.Save();
		}
		
		if(GPS.presentMinute!=minute){
			behavior=Random.Range(0,100);
			PlayerPrefs.SetInt("girlbehavior",behavior);
			PlayerPrefs.Save();
			minute=GPS.presentMinute;
			PlayerPrefs.SetInt("girlminute",minute);
			PlayerPrefs.Save();
		}
		
		// homeTime becomes 18 or 19, and outTime below becomes 7, 8 or 9.
		if(homeTime==0){
			homeTime = Random.Range(18,20);
			PlayerPrefs.SetInt("homeTime",homeTime);
			PlayerPrefs.Save();
		}
		
		if(outTime==0){
			outTime = Random.Range(7,10);
			PlayerPrefs.SetInt("outTime",outTime);
			PlayerPrefs.Save();
		}
		


		
		// The walk out runs while its hour lasts and outDone is 0. The "o" key is saved as 1 at
		// once, so a restart within that hour loads the walk as done.
		if(outDone==0&&GPS.phonehour==outTime){
			if(begin == 0){
			move=2;
				begin = 1;
			}
			PlayerPrefs.SetInt("o",1);
			PlayerPrefs.Save();
			if(water==1){
			state=WALK;
			// Raising the head stops movement until downHead sets move to 3; after that this test
			// fails and the walk continues.
			if(behavior<50&&x<2f&&move==2){
				state=RAISEHEAD;
			}
			}else{
				state=WATERWALK;
				// A watering walk moves until x is 1.2 or less, then stands in WATER until dwater
				// has been called dowater times.
				if(x<=1.2f){
					state=WATER;
				}
				if(twater==dowater){
					outDone=1;
				}
			}
			if(state==WALK||state==WATERWALK){
			this.transform.Translate(-1*0.03f,0,0);
			}else{
			this.transform.Translate(0,0,0);
			}

			// Reaching x of 0.5 or less also ends the walk out.
			if(x<=0.5f){
			outDone=1;
			}
		}
		else if(GPS.phonehour==homeTime&&homeDone==0){
			if(begin == 0){
			this.transform.position = sit;

				begin = 1;
			}
			move=2;
			PlayerPrefs.SetInt("h",1);
			PlayerPrefs.Save();
			state=WATERWALK;
			this.transform.localEulerAngles=new Vector3(0,180,0);
			this.transform.Translate(-1*0.03f,0,0);
			if(x>12){
				homeDone=1;
			}
		}else
		{
			// Outside the walks, hours 12 to 14 use the midday list, outTime up to just before
			// homeTime uses the daytime list, and any other hour gives HOME. Example: level 4,
			// hour 10, behavior 85 gives READ. Level 0 or below keeps the previous state.
			switch(database.level){
				case 1:if(GPS.phonehour<=14&&GPS.phonehour>=12){
				state=SLEEP;
			}else if(GPS.phonehour<homeTime&&GPS.phonehour>=outTime){
				if(behavior<10){
					state=SIT;
				}else if(behavior<80){
					state=LAUGH;
				}
				else{
					state=MUSIC;
				}
			}else{
				state=HOME;
			}
			break;
			case 2:if(GPS.phonehour<=14&&GPS.phonehour>=12){
				state=SLEEP;
			}else if(GPS.phonehour<homeTime&&GPS.phonehour>=outTime){
				if(behavior<10){
					state=SIT;
				}else if(behavior<80){
					state=LAUGH;
				}else{
					state=MUSIC;
				}
			}else{
				state=HOME;
			}
			break;
			case 3:if(GPS.phonehour<=14&&GPS.phonehour>=12){
				state=CRYDOWN;
			}else if(GPS.phonehour<homeTime&&GPS.phonehour>=outTime){
				if(behavior<20){
					state=SIT;
				}else if(behavior<80){
					state=CRY;
				}else{
					state=CRYDOWN;
				}
			}else{
				state=HOME;
			}			
			break;
			case 4:if(GPS.phonehour<=14&&GPS.phonehour>=12){
				if(behavior<20){
					state=SLEEP;
				}else if(behavior<80){
					state=CRYDOWN;
				}else{
					state=MUSIC;
				}
			}else if(GPS.phonehour<homeTime&&GPS.phonehour>=outTime){
				if(behavior<20){
					state=SIT;
				}else if(behavior<80){
					state=CRY;
				}else{
					state=READ;
				}
			}else{
				state=HOME;
			}
			break;
			
			case 5:if(GPS.phonehour<=14&&GPS.phonehour>=12){
				if(behavior<30){
					state=SLEEP;
				}else if(behavior<80){
					state=CRYDOWN;
				}else{
					state=MUSIC;
				}
			}else if(GPS.phonehour<homeTime&&GPS.phonehour>=outTime){
				if(behavior<20){
					state=SIT;
				}else if(behavior<80){
					state=CRY;
				}else{
					state=READ;
				}
			}else{
				state=HOME;
			}	
			break;
			case 6:if(GPS.phonehour<=14&&GPS.phonehour>=12){
				if(behavior<35){
					state=SLEEP;
				}else if(behavior<70){
					state=CRYDOWN;
				}else{
					state=MUSIC;
				}
			}else if(GPS.phonehour<homeTime&&GPS.phonehour>=outTime){
				if(behavior<10){
					state=SIT;
				}else if(behavior<50){
					state=CRY;
				}else if(behavior<80){
					state=READ;
				}else{
					state=MUSIC;
				}
			}else{
				state=HOME;
			}	
			break;
			case 7:if(GPS.phonehour<=14&&GPS.phonehour>=12){
				if(behavior<35){
					state=SLEEP;
				}else if(behavior<60){
					state=CRYDOWN;
				}else{
					state=MUSIC;
				}
			}else if(GPS.phonehour<homeTime&&GPS.phonehour>=outTime){
				if(behavior<15){
					state=SIT;
				}else if(behavior<30){
					state=CRY;
				}else if(behavior<75){
					state=READ;
				}else{
					state=MUSIC;
				}
			}else{
				state=HOME;
			}
			break;
			
			case 8:if(GPS.phonehour<=14&&GPS.phonehour>=12){
				if(behavior<40){
					state=SLEEP;
				}else if(behavior<55){
					state=CRYDOWN;
				}else{
					state=MUSIC;
				}
			}else if(GPS.phonehour<homeTime&&GPS.phonehour>=outTime){
				if(behavior<10){
					state=SIT;
				}else if(behavior<20){
					state=CRY;
				}else if(behavior<75){
					state=READ;
				}else{
					state=MUSIC;
				}
			}else{
				state=HOME;
			}	
			break;
			case 9:if(GPS.phonehour<=14&&GPS.phonehour>=12){
				if(behavior<50){
					state=SLEEP;
				}else if(behavior<55){
					state=CRYDOWN;
				}else{
					state=MUSIC;
				}
			}else if(GPS.phonehour<homeTime&&GPS.phonehour>=outTime){
				if(behavior<10){
					state=SIT;
				}else if(behavior<15){
					state=CRY;
				}else if(behavior<75){
					state=READ;
				}else{
					state=MUSIC;
				}
			}else{
				state=HOME;
			}	
			break;
			case 10:if(GPS.phonehour<=14&&GPS.phonehour>=12){
				if(behavior<55){
					state=SLEEP;
				}else if(behavior<65){
					state=CRYDOWN;
				}else{
					state=MUSIC;
				}
			}else if(GPS.phonehour<homeTime&&GPS.phonehour>=outTime){
				if(behavior<10){
					state=SIT;
				}else if(behavior<15){
					state=CRY;
				}else if(behavior<75){
					state=READ;
				}else{
					state=MUSIC;
				}
			}else{
				state=HOME;
			}	
			break;
			}

			// Every level above 10 shares this one table.
			if(database.level>10){
				if(GPS.phonehour<=14&&GPS.phonehour>=12){
				if(behavior<45){
					state=SLEEP;
				}else if(behavior<60){
					state=CRYDOWN;
				}else{
					state=MUSIC;
				}
			}else if(GPS.phonehour<homeTime&&GPS.phonehour>=outTime){
				if(behavior<10){
					state=SIT;
				}else if(behavior<15){
					state=CRY;
				}else if(behavior<75){
					state=READ;
				}else{
					state=MUSIC;
				}
			}else{
				state=HOME;
			}	
			}
		}
		switch(state){
		case HOME:move=0;a.SetInteger("behavior",SIT);break;
		case SIT:a.SetInteger("behavior",SIT);move=1;
			// Below level 3, SIT, LAUGH and TALK switch among themselves on frames where count is
			// a multiple of 13, 11 or 17. The switch comes after this frame's animator value is
			// chosen, so it first shows in the saved state and in what other scripts read.
			if(count%13==0&&database.level<3){
			float r=Random.value;
			if(r<0.3f){
					state=LAUGH;
				}else{
			state=TALK;
			}
			}
			break;
		case STAND:a.SetInteger("behavior",STAND);break;
		case WALK:a.SetInteger("behavior",WALK);break;
		case SLEEP:a.SetInteger("behavior",SLEEP);move=1;break;
		case MUSIC:a.SetInteger("behavior",MUSIC);move=1;break;
		case READ:a.SetInteger("behavior",READ);move=1;break;
		case CRY:a.SetInteger("behavior",CRY);move=1;break;
		case CRYDOWN:a.SetInteger("behavior",CRYDOWN);move=1;break;
		case LAUGH:a.SetInteger("behavior",LAUGH);
			if(count%11==0&&database.level<3){
				float r=Random.value;
				if(r<0.5f){
					state=TALK;
				}else{
					state=SIT;
				}
			}
			move=1;
			break;
		case RAISEHEAD:a.SetInteger("behavior",RAISEHEAD);break;
		case DUN:a.SetInteger("behavior",DUN);break;
		case HUG:a.SetInteger("behavior",HUG);break;
		case WATER:a.SetInteger("behavior",WATER);break;
		case WATERWALK:a.SetInteger("behavior",WATERWALK);break;
		case TALK:if(count%17==0&&database.level<3){
				float r=Random.value;
				if(r<0.3f){
					state=LAUGH;
				}else{
					state=SIT;
				}
			}
			a.SetInteger("behavior",TALK);break;
		}
		



		// Moves 2 and 3 keep the position produced by the walk branches' Translate.
		switch(move){
		case 0:this.transform.position=this.home;break;
		case 1:this.transform.position=this.sit;break;
		case 2:
			break;

		}

		// Saving only when state changes avoids writing PlayerPrefs every frame.
		if(save!=state){
			PlayerPrefs.SetInt("girlzhuangtai",state);
			PlayerPrefs.Save();
			save=state;
			PlayerPrefs.SetInt("girlsave",save);
			PlayerPrefs.Save();
		}


	}

	/// <summary>
	/// Ends a head raise by setting WALK with move 3, which resumes the walk out because the
	/// RAISEHEAD test needs move 2.
	/// </summary>
	public void downHead(){
		state=WALK;
		a.SetInteger("behavior",WALK);
		move=3;
	}

	/// <summary>
	/// Counts one watering toward dowater and adds 10 to either database.sun or database.rain with
	/// even odds, saving the new total.
	/// </summary>
	public void dwater(){
		twater++;
		float r=Random.value;
		if(r<0.5){
			database.sun+=10;
			PlayerPrefs.SetFloat("sun",database.sun);
			PlayerPrefs.Save();
		}else{
			database.rain+=10;
			PlayerPrefs.SetFloat("rain",database.rain);
			PlayerPrefs.Save();
		}
	}



}
