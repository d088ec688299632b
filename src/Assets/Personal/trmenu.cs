/*
 * Holds the training-challenge state as statics that the other training scripts read each frame.
 * This covers the selected menu, running mission, start minute, walked distance, limit and finish
 * flag, plus per-challenge bests in target and their ranks in level. Update recomputes the ranks
 * and finish and toggles the panel from menuChangeLogic.TRAINMENU. startMission begins the chosen
 * challenge or, once finished, pays out through reward. quitMission, surequitmission and ancuole
 * drive the confirmation panel via suremenu.
 */
using UnityEngine;

public class trmenu : MonoBehaviour {
	public static int mission;
	public static int menu;
	public static int finish;
	public static int suremenu;
	public static int limit;
	public static float starttime;
	public static float distance;

	/// <summary>
	/// Six slots, one per challenge at index mission − 1: target holds the stored best (metres
	/// walked, or minutes taken for challenges 4 and 6), level its rank, and lastlevel the first
	/// nonzero rank seen.
	/// </summary>
	public static int[] lastlevel;
	public static int[] target;
	public static int[] level;


	private UIPanel pl;

	public static int missionMoney;
	public static int missionDoing;

	/// <summary>
	/// Start restores state from PlayerPrefs, which returns 0 for missing keys, so a first launch
	/// has no mission and every best empty.
	/// </summary>
	void Start () 
	{
		target=new int[6];
		level=new int[6];
		lastlevel=new int[6];
		pl=gameObject.GetComponent<UIPanel>();

		mission=PlayerPrefs.GetInt("trainmission");
		starttime=PlayerPrefs.GetFloat("trainmissionstarttime");
		distance=PlayerPrefs.GetFloat("trainmissiondistance");

		for(int a=0;a<6;a++)
		{
			target[a]=PlayerPrefs.GetInt("target"+a);
		}

		if(mission!=0)
			menu=mission;
		else
			menu=0;

		// The limit != 0 guards keep finish at 0 until timeordistance has written a limit for the
		// mission.
		switch(mission)
		{
		case 1:
			if((GPS.presentMinute-starttime)>limit&&limit!=0)
				finish=1;
			break;
		case 2:
			if((GPS.presentMinute-starttime)>limit&&limit!=0)
				finish=1;
			break;
		case 3:
			if((GPS.presentMinute-starttime)>limit&&limit!=0)
				finish=1;
			break;
		case 4:
			if(distance>limit&&limit!=0)
				finish=1;
			break;
		case 5:
			if((GPS.presentMinute-starttime)>limit&&limit!=0)
				finish=1;
			break;
		case 6:
			if(distance>limit&&limit!=0)
				finish=1;
			break;
		}
		// menu ends at 4 whatever mission was restored, so trmenu2's view, which needs menu != 0,
		// is what shows first.
		menu=4;
	}

	void Update () 
	{
		// Distance challenges rank higher for larger bests; target[0] = 6000 m gives level 3,
		// since it is over 5000 but not over 10000.
		if(target[0]>50000)
			level[0]=6;
		else if(target[0]>20000)
			level[0]=5;
		else if(target[0]>10000)
			level[0]=4;
		else if(target[0]>5000)
			level[0]=3;
		else if(target[0]>2000)
			level[0]=2;
		else
			level[0]=1;

		if(target[1]>120000)
			level[1]=6;
		else if(target[1]>50000)
			level[1]=5;
		else if(target[1]>20000)
			level[1]=4;
		else if(target[1]>6000)
			level[1]=3;
		else if(target[1]>3000)
			level[1]=2;
		else
			level[1]=1;

		if(target[2]>1000000)
			level[2]=6;
		else if(target[2]>100000)
			level[2]=5;
		else if(target[2]>50000)
			level[2]=4;
		else if(target[2]>20000)
			level[2]=3;
		else if(target[2]>10000)
			level[2]=2;
		else
			level[2]=1;

		// Time challenges rank higher for smaller bests; target[3] = 45 minutes gives level 5, and
		// the top rank here is 8.
		if(target[3]<5)
			level[3]=8;
		else if(target[3]<10)
			level[3]=7;
		else if(target[3]<30)
			level[3]=6;
		else if(target[3]<60)
			level[3]=5;
		else if(target[3]<180)
			level[3]=4;
		else if(target[3]<720)
			level[3]=3;
		else if(target[3]<1440)
			level[3]=2;
		else
			level[3]=1;

		if(target[4]>1000000)
			level[4]=6;
		else if(target[4]>500000)
			level[4]=5;
		else if(target[4]>200000)
			level[4]=4;
		else if(target[4]>100000)
			level[4]=3;
		else if(target[4]>50000)
			level[4]=2;
		else
			level[4]=1;

		if(target[5]<1440)
			level[5]=6;
		else if(target[5]<4320)
			level[5]=5;
		else if(target[5]<10080)
			level[5]=4;
		else if(target[5]<40320)
			level[5]=3;
		else if(target[5]<100000)
			level[5]=2;
		else
			level[5]=1;

		// An empty best (0) forces level 0; lastlevel takes the first nonzero level and is not
		// overwritten afterwards here.
		for(int a=0;a<6;a++)
		{
			if(target[a]==0)
				level[a]=0;
			else
				if(lastlevel[a]==0)
				lastlevel[a]=level[a];
		}

		if(menuChangeLogic.TRAINMENU==1)
			pl.enabled=true;
		else
			pl.enabled=false;

		// finish is cleared and recomputed every frame. Time challenges finish when elapsed
		// minutes exceed limit, and challenges 4 and 6 when distance exceeds it.
		finish=0;
		switch(mission)
		{
		case 1:
			if((GPS.presentMinute-starttime)>limit&&limit!=0)
				finish=1;
			break;
		case 2:
			if((GPS.presentMinute-starttime)>limit&&limit!=0)
				finish=1;
			break;
		case 3:
			if((GPS.presentMinute-starttime)>limit&&limit!=0)
				finish=1;
			break;
		case 4:
			if(distance>limit&&limit!=0)
				finish=1;
			break;
		case 5:
			if((GPS.presentMinute-starttime)>limit&&limit!=0)
				finish=1;
			break;
		case 6:
			if(distance>limit&&limit!=0)
				finish=1;
			break;
		}
	}

	public void menu1()
	{
		menu=1;
	}

	public void menu2()
	{
		menu=2;
	}

	public void menu3()
	{
		menu=3;
	}

	public void menu4()
	{
		menu=4;
	}

	public void menu5()
	{
		menu=5;
	}

	public void menu6()
	{
		menu=6;
	}

	public void startMission()
	{
		// If not finished, this (re)starts the selected challenge, zeroing distance and stamping
		// the current minute, each saved at once. If finished, it sets suremenu to 2 and pays out.
		if(finish==0)
		{
			distance=0;
			PlayerPrefs.SetFloat("trainmissiondistance",distance);
			PlayerPrefs.Save();

			mission=menu;
			PlayerPrefs.SetInt("trainmission",mission);
			PlayerPrefs.Save();

			starttime=GPS.presentMinute;
			PlayerPrefs.SetFloat("trainmissionstarttime",starttime);
			PlayerPrefs.Save();
		}
		else
		{
			suremenu=2;
			reward();
		}
	}

	public void quitMission()
	{
		// With no mission running, quitting returns to the list (menu 0). Otherwise suremenu 1
		// opens the confirmation panel, which surequitmission or ancuole closes.
		if(mission==0)
			menu=0;
		else
			suremenu=1;
	}

	public void reward()
	{
		// Challenges 4 and 6 keep elapsed minutes as the best when smaller: starting at 100 and
		// finishing at 700 stores 600 if the old best was 0 or above 600. The others keep distance
		// when larger and then clear it.
		if(mission==4||mission==6)
		{
			if(mission==4)
				missionMoney=10*level[3];
			if(mission==6)
				missionMoney=1000000;

			missionDoing=(int)(GPS.presentMinute-starttime);

			if(target[mission-1]==0||(int)(GPS.presentMinute-starttime)<target[mission-1])
			{
				target[mission-1]=(int)(GPS.presentMinute-starttime);
				PlayerPrefs.SetInt("target"+(mission-1),target[mission-1]);
				PlayerPrefs.Save();
			}
		}
		else
		{
			missionMoney=(int)distance;
			missionDoing=(int)distance;

			if(((int)distance)>target[mission-1])
			{
				target[mission-1]=(int)distance;
				PlayerPrefs.SetInt("target"+(mission-1),target[mission-1]);
				PlayerPrefs.Save();
			}

			distance=0f;
			PlayerPrefs.SetFloat("trainmissiondistance",distance);
			PlayerPrefs.Save();
		}

		// Both branches end the mission, reset menu to 0, add missionMoney to database.money, and
		// save both.
		mission=0;
		menu=0;
		PlayerPrefs.SetInt("trainmission",mission);
		PlayerPrefs.Save();

		database.money+=missionMoney;
		PlayerPrefs.SetFloat("money",database.money);
		PlayerPrefs.Save();
	}

	public void surequitmission()
	{
		// Abandoning clears the saved mission and distance but leaves target and money untouched,
		// and returns menu to 4.
		menu=4;
		mission=0;
		suremenu=0;
		PlayerPrefs.SetInt("trainmission",mission);
		PlayerPrefs.Save();
		
		distance=0f;
		PlayerPrefs.SetFloat("trainmissiondistance",distance);
		PlayerPrefs.Save();
	}

	public void ancuole()
	{
		suremenu=0;
	}
}
