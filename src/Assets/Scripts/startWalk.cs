/*
 * Runs a walk session using state shared through static fields. walk() records the start minute
 * and GPS baseline and sets WALK. Update on each tagged object shows elapsed minutes, speed,
 * distance and pending rewards, and shows or hides reward icons. finish() only raises a flag in
 * refreshTotal. The static finish2 multiplies the pending rewards by `level`, adds them to the
 * database totals, saves each total to PlayerPrefs and zeroes the session. Reward labels hide once
 * their refreshTotal "Begin" flag is set by the matching end method. reset clears the animator
 * trigger and `start`.
 */
using UnityEngine;

public class startWalk : MonoBehaviour {

	/// <summary>
	/// Set to 1 while a session is active and to 0 by finish2. It gates the tag "123" collider.
	/// </summary>
	public static int WALK=0;
  /// <summary>
  /// Zero means "not set". Update then takes the current GPS minute, so a present minute of exactly
  /// 0 is read again on the next frame.
  /// </summary>
  public static int startTime=0;
	public static int duringtime=0;
	
	/// <summary>
	/// Pending rewards for the current session, accumulated outside this class. finish2 multiplies
	/// them by `level`, adds them to the database and zeroes them.
	/// </summary>
	public static float money = 0;
	public static float sun = 0;
	public static float rain = 0;
	public static float exp = 0;
	
	/// <summary>
	/// Reward multiplier, applied to sun, rain and money (not exp) in finish2 and then reset to 1.
	/// </summary>
	public static int level = 1;
	/// <summary>
	/// Plays the clip at the given index of `piano` at a fixed point. walk uses index 0, so the
	/// array needs at least one clip.
	/// </summary>
	public void playPiano(int i){        
        AudioSource.PlayClipAtPoint(piano[i], new Vector3(0,0,-5));
    }
	private UILabel lb;
	private UI2DSprite sp;
	private string s;
	
	public static float PositionX;
	public static float PositionY;
	public static float PositionZ;	
	
	public static int count=0;
	public static int control=0;
	
	public float toX;
	public float toY;
	
	private float sx;
	private float sy;
	
	private float presentx;
	private float presenty;
	
	/// <summary>
	/// When 1, each visible reward object sets its Animator "go" parameter to 1. reset() clears it.
	/// </summary>
	public static int start = 0;
	private Animator a;
	
	public AudioClip[] piano;
	void Start () {
	  sx = transform.localPosition.x;
		sy = transform.localPosition.y;
		
	  lb = gameObject.GetComponent<UILabel>();
		sp = gameObject.GetComponent<UI2DSprite>();
		a = gameObject.GetComponent<Animator>();
		s = gameObject.tag;
		database.sun = PlayerPrefs.GetFloat("sun");
	}
	
	void FixedUpdate () {
	
	}
	
	// Update is called once per frame
	void Update () {
	  presentx = transform.localPosition.x;
	  presenty = transform.localPosition.y;
	  
   if(startTime == 0){
     startTime = GPS.presentMinute;
   }
   // Elapsed minutes since startTime, recomputed every frame from the GPS minute.
   duringtime = GPS.presentMinute - startTime;
	  if(duringtime > 0){
	    // Skipped while duringtime is 0, which avoids a division by zero. During the first minute,
	    // thisSpeed keeps its earlier value. Meters times 60 over minutes times 1000 gives km/h:
	    // 1500 m over 15 minutes gives 90000 / 15000 = 6.
	    database.thisSpeed = database.thisDistance*60/(duringtime*1000);
	  }
		if(s.Equals("1")){
		  if(lb != null){
		    if(myLanguage.language == SystemLanguage.Chinese){
		    	lb.text = string.Empty+duringtime+" 分钟";
		  	}else{
		  		lb.text = string.Empty+duringtime+" minutes";
		  	}
		  }
		}else if(s.Equals("2")){
		  if(lb != null){
		    if(myLanguage.language == SystemLanguage.Chinese){
		    	  // Values below 0.001 are shown as "0km/h" instead of the float's own formatting.
		    	  // Both language branches behave the same.
		    	  if(database.thisSpeed < 0.001f){
		    		lb.text = "0km/h";
		    	}else{
					lb.text = database.thisSpeed+"km/h";		    		
		    	}	
		  	}else{
		  		if(database.thisSpeed < 0.001f){
		    		lb.text = "0km/h";
		    	}else{
					lb.text = database.thisSpeed+"km/h";		    		
		    	}
		  	}
		  }
		}else if(s.Equals("3")){
		  if(lb != null){
		    if(myLanguage.language == SystemLanguage.Chinese){
		    	lb.text = string.Empty+(int)database.thisDistance+"米";
		  	}else{
		  		lb.text = string.Empty+(int)database.thisDistance+" meters";
		  	}
		  }
		}else if(s.Equals("4")){
		  // The money icon and label show only while pending money is positive and
		  // refreshTotal.moneyBegin is still 0. After moneyend() they hide, although the text
		  // keeps updating.
		  if(money > 0 && refreshTotal.moneyBegin==0){
		    if(lb != null){
		    	lb.enabled = true;
			}
			if(sp != null){			    
				sp.enabled = true;
			} 
		  }else{		     
		    if(lb != null){
		    	lb.enabled = false;
			}
			if(sp != null){			    
				sp.enabled = false;
			} 		 
		  }
		  // The text is truncated to an int, so 12.9 shows as "12".
		  if(lb != null){
		    lb.text = string.Empty + (int)money;
		  }
		  if(start == 1 && refreshTotal.moneyBegin==0 && a!=null){		  
		    a.SetInteger("go",1);
		  }
		}else if(s.Equals("5")){
		  if(sun > 0 && refreshTotal.sunBegin==0){
		     if(lb != null){
		    	lb.enabled = true;
			}
			if(sp != null){			    
				sp.enabled = true;
			}
		  }else{
		  	if(lb != null){
		    	lb.enabled = false;
			}
			if(sp != null){			    
				sp.enabled = false;
			}  
		  }
		  if(lb != null){
		    lb.text = string.Empty + (int)sun;
		  }
		   if(start == 1 && refreshTotal.sunBegin==0 && a!=null){		  
		    a.SetInteger("go",1);
		  }
		}else if(s.Equals("6")){
		  if(rain > 0 && refreshTotal.rainBegin==0){
		     if(lb != null){
		    	lb.enabled = true;
			}
			if(sp != null){			    
				sp.enabled = true;
			}
		  }else{
		  	if(lb != null){
		    	lb.enabled = false;
			}
			if(sp != null){			    
				sp.enabled = false;
			}  
		  }
		  if(lb != null){
		    lb.text = string.Empty + (int)rain;
		  }
		   if(start == 1 && refreshTotal.rainBegin==0 && a!=null){		  
		    a.SetInteger("go",1);
		  }
		}else if(s.Equals("10")){
		  if(lb != null){
		    if(myLanguage.language == SystemLanguage.Chinese){
		    	 lb.text = "速度奖励:×"+level;
		  	}else{
		  		lb.text = "Speed rewarding:×"+level;
		  	}
		  }
		}
		else if(s.Equals("9")){
		  if(exp > 0 && refreshTotal.expBegin==0){
		     if(lb != null){
		    	lb.enabled = true;
			}
			if(sp != null){			    
				sp.enabled = true;
			}
		  }else{
		  	if(lb != null){
		    	lb.enabled = false;
			}
			if(sp != null){			    
				sp.enabled = false;
			}  
		  }
		  if(lb != null){
		    lb.text = string.Empty + (int)exp;
		  }
		   if(start == 1 && refreshTotal.expBegin==0 && a!=null){		  
		    a.SetInteger("go",1);
		  }
		}else if(s.Equals("123")){
		  // The tag "123" collider only accepts input while a walk is active.
		  if(WALK == 1){
		    gameObject.collider2D.enabled = true;
		  }else{
		    gameObject.collider2D.enabled = false;
		  }
		}
		// This is a separate if rather than another else-if, but the tag "done" cannot match any
		// earlier branch. It shows only at teachFinger.step 11.
		if(s.Equals("done")){			
			if(teachFinger.step == 11){
				if(sp != null){			    
					sp.enabled = true;
				}
				if(lb != null){			    
					lb.enabled = true;
				}
			}else{
				if(sp != null){			    
					sp.enabled = false;
				}
				if(lb != null){			    
					lb.enabled = false;
				}
			}			
		}
	}

	/// <summary>
	/// The current GPS position becomes the last position and thisDistance restarts at 0, so
	/// distance counts only from this moment. WALK is written to PlayerPrefs only when
	/// teachFinger.teach is 1.
	/// </summary>
	public void walk() {	
        playPiano(0);
	  	startTime = GPS.presentMinute;	
	  	GPS.lastX = GPS.presentX;
	    GPS.lastY = GPS.presentY;
		database.thisDistance = 0;		
		WALK = 1;
		if(teachFinger.teach == 1){
		  PlayerPrefs.SetInt("WALK",WALK); 
		  PlayerPrefs.Save();
		}
		menuChangeLogic.WALKMENU = 0;		
		
	}
	
	/// <summary>
	/// Sets a flag in refreshTotal and does no settlement itself. finish2 does the settlement.
	/// </summary>
	public void finish(){
		refreshTotal.finishRequested = 1;
	}
	
	/// <summary>
	/// The order matters: rewards are multiplied before level is reset, and before they are added.
	/// For example, sun 10 at level 3 adds 30 to database.sun, todaySun and totalsun. todaySun and
	/// todayRain are truncated to int, and exp is added unmultiplied.
	/// </summary>
	public static void finish2(){	
		sun*=level;
		rain*=level;
		money*=level;
		level=1;
		WALK = 0;
		
		database.exp+= exp;
		PlayerPrefs.SetFloat("exp",database.exp);
		PlayerPrefs.Save();
		
		database.money+= money;
		PlayerPrefs.SetFloat("1money",database.money);
		PlayerPrefs.Save();
		
		database.todayMoney+= money;
		PlayerPrefs.SetFloat("1todayMoney",database.todayMoney);
		PlayerPrefs.Save();
		
		database.sun+= sun;
		PlayerPrefs.SetFloat("1sun",database.sun);
		PlayerPrefs.Save();
		
		database.rain+= rain;
		PlayerPrefs.SetFloat("1rain",database.rain);
		PlayerPrefs.Save();
		
		database.todaySun+= (int)sun;
		PlayerPrefs.SetInt("1todaySun",database.todaySun);
		PlayerPrefs.Save();
		
		database.todayRain+= (int)rain;
		PlayerPrefs.SetInt("1todayRain",database.todayRain);
		PlayerPrefs.Save();
		
		database.totalsun += sun;
		PlayerPrefs.SetFloat("1totalsun",database.totalsun);
		PlayerPrefs.Save();
		
		database.totalrain += rain;
		PlayerPrefs.SetFloat("1totalrain",database.totalrain);
		PlayerPrefs.Save();
		
		// thisDistance is added to the total, daily and hourly distances before it is zeroed
		// below.
		database.totalDistance += database.thisDistance;
		PlayerPrefs.SetFloat("1totalDistance",database.totalDistance);
		PlayerPrefs.Save();
		
		database.todayDistance += database.thisDistance;
		PlayerPrefs.SetFloat("1todayDistance",database.todayDistance);
		PlayerPrefs.Save();
		
		database.hourDistance += database.thisDistance;
		PlayerPrefs.SetFloat("1hourDistance",database.hourDistance);
		PlayerPrefs.Save();
		
		// Session values are zeroed only after every total has been saved. startTime is left as
		// is, because walk() sets it again.
		duringtime = 0;
		exp = 0;
		money = 0;
		sun = 0;
		rain = 0;
		database.thisDistance = 0;
	}
	
	/// <summary>
	/// Each end method sets its refreshTotal flag to 1, which hides the matching reward object in
	/// Update.
	/// </summary>
	public void expEnd(){
	  refreshTotal.expBegin = 1;
	}
	public void moneyend(){
	  refreshTotal.moneyBegin = 1;
	}
	public void sunend(){
	  refreshTotal.sunBegin = 1;
	} 
	public void rainend(){
	  refreshTotal.rainBegin = 1;
	} 
	
	public void reset(){
	  a.SetInteger("go",0);
	  start = 0;
	}
}
