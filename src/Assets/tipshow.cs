/*
 * Manages rewards for 40 stored mission points near the player's GPS position. Each frame, Update
 * reloads point coordinates and sets commonlogic.tip when any point lies within 500 by
 * GPS.GetDistance. It also fills empty reward slots with random values and pays out pending totals
 * after missionfinish is set. OnMouseDown and getmission both sum the rewards of nearby points
 * into the t-prefixed totals that OnGUI displays. getmission also raises missionfinish, so a later
 * Update moves those totals into database and PlayerPrefs.
 */
using UnityEngine;
public class tipshow : MonoBehaviour {
	private int yundong;
	private int tmissionmoney=0;
	private int tmissionjineng=0;
	private int tmissionexp=0;
	private int missionCount=0;
	private int count=0;
	private int counttotal=0;
	public static int missionfinish;
	public static int menu;
	float[] missionx=new float[40];
	float[] missiony=new float[40];
	int[] missionmoney=new int[40];
	int[] missionjineng=new int[40];
	int[] missionexp=new int[40];
	// Use this for initialization
	void Start () {
		for(int i=0;i<40;i++){
			missionmoney[i]=PlayerPrefs.GetInt("missionmoney"+i);
			missionexp[i]=PlayerPrefs.GetInt("missionexp"+i);
			missionjineng[i]=PlayerPrefs.GetInt("missionjineng"+i);
		}
	}
	
	// Update is called once per frame
	void Update () {
		for(int i=0;i<40;i++){
			missionx[i]=PlayerPrefs.GetFloat("mission"+i+"x");
			missiony[i]=PlayerPrefs.GetFloat("mission"+i+"y");
		}
		// Visibility uses the tip value from the previous frame, because tip is cleared and
		// recomputed only below.
		if(commonlogic.tip==1){
			if(gameObject.renderer != null){
				gameObject.renderer.enabled=true;
			}
			if(gameObject.collider2D != null){
				gameObject.collider2D.enabled = true;
			}
		}else{
			if(gameObject.renderer != null){
				gameObject.renderer.enabled=false;
			}
			if(gameObject.collider2D != null){
				gameObject.collider2D.enabled = false;
			}
		}
		commonlogic.tip=0;
		for(int i=0;i<40;i++){
			// Both points are passed y first, then x.
			if( GPS.GetDistance(missiony[i],missionx[i],GPS.presentY, GPS.presentX) <= 500){
				
				commonlogic.tip=1;
			}
		}
		for(int i=0;i<40;i++){
			// Rewards start at 1000, so money 0 only marks a slot never filled, such as a missing
			// key. Random.Range with ints excludes its upper bound, giving money 1000 to 3000,
			// jineng 0 to 2 and exp 200 to 299.
			if(missionmoney[i]==0){
				missionmoney[i]=Random.Range(1000, 3001);
				missionjineng[i]=Random.Range(0, 3);
				missionexp[i]=Random.Range(200,300);
				PlayerPrefs.SetInt("missionmoney"+i,missionmoney[i]);
				PlayerPrefs.Save();
				PlayerPrefs.SetInt("missionexp"+i,missionexp[i]);
				PlayerPrefs.Save();
				PlayerPrefs.SetInt("missionjineng"+i,missionjineng[i]);
				PlayerPrefs.Save();
			}
		}
		if(counttotal==1){
			counttotal=0;
		}
		if(missionfinish==1){
			count++;
			// count is never reset, so payout lands on the next frame where it is a multiple of 5,
			// one to five frames after missionfinish is set. The totals must stay untouched until
			// then.
			if(count%5==0){
				database.money=database.money+tmissionmoney;
				database.exp=database.exp+tmissionexp;
				database.missionToday=database.missionToday+missionCount;
				database.missionTotal=database.missionTotal+missionCount;
				PlayerPrefs.SetInt("missionTotal",database.missionTotal);
				PlayerPrefs.Save();
				PlayerPrefs.SetInt("missionToday",database.missionToday);
				PlayerPrefs.Save();
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				PlayerPrefs.SetFloat("Exp",database.exp);
				PlayerPrefs.Save();
				tmissionmoney=0;
				tmissionexp=0;
				tmissionjineng=0;
				missionCount=0;
				missionfinish=0;
			}
		}
	}

	void OnMouseDown(){
		if(commonlogic.MENU==2){
			tmissionmoney=0;
			tmissionexp=0;
			tmissionjineng=0;
			missionCount=0;
			for(int i=0;i<40;i++){
				missionmoney[i]=PlayerPrefs.GetInt("missionmoney"+i);
				missionexp[i]=PlayerPrefs.GetInt("missionexp"+i);
				missionjineng[i]=PlayerPrefs.GetInt("missionjineng"+i);
				if( GPS.GetDistance(missiony[i],missionx[i],GPS.presentY, GPS.presentX) <= 500){
					tmissionmoney+=missionmoney[i];
					tmissionexp+=missionexp[i];
					tmissionjineng+=missionjineng[i];
					missionCount++;
				}
			}
			counttotal=1;
			menu2.MENU=1;
			menu=1;
		}
	}

	void OnGUI(){
		if(commonlogic.tip==1&&menu2.MENU==1){
			GUI.color=Color.yellow;
			GUI.skin.label.fontSize=(int)(36*ccamera.RATE);
			GUI.Label(new Rect(400*ccamera.RATE,680*ccamera.RATE,600*ccamera.RATE,200*ccamera.RATE),"金钱奖励:"+tmissionmoney);
			GUI.color=Color.green;
			GUI.Label(new Rect(400*ccamera.RATE,750*ccamera.RATE,600*ccamera.RATE,200*ccamera.RATE),"经验奖励:"+tmissionexp);
		}
	}
	
	/// <summary>
	/// Relies on missionx and missiony from the latest Update, since only Update reads the
	/// coordinates.
	/// </summary>
	public void getmission(){
		tmissionmoney=0;
		tmissionexp=0;
		tmissionjineng=0;
		missionCount=0;
		for(int i=0;i<40;i++){
			missionmoney[i]=PlayerPrefs.GetInt("missionmoney"+i);
			missionexp[i]=PlayerPrefs.GetInt("missionexp"+i);
			missionjineng[i]=PlayerPrefs.GetInt("missionjineng"+i);
			if( GPS.GetDistance(missiony[i],missionx[i],GPS.presentY, GPS.presentX) <= 500){
				tmissionmoney+=missionmoney[i];
				tmissionexp+=missionexp[i];
				tmissionjineng+=missionjineng[i];
				missionCount++;
			}
		}
		counttotal=1;
		missionfinish=1;
		missionlogic.done=1;
		missionlogic.reward=1;
		PlayerPrefs.SetInt("done",1);
		PlayerPrefs.Save();
		missionfinishmenu.fmissionmenu=0;
	}
}
