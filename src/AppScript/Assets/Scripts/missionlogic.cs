/*
 * Picks one of four daily missions at random on start. Every frame it recomputes the mission's
 * target, progress, description and finished flag from database counters, and other scripts read
 * these static fields. A pending reward flag loaded from PlayerPrefs pays 5000 money once and
 * increments the mission totals. The flag is then cleared and saved, so a restart does not pay it
 * again.
 */
using UnityEngine;
using System;

public class missionlogic : MonoBehaviour {
	
	private int mission;
	public static int reward;
	public static int finish;
	public static int done;
	public static int target;
	public static int doing;
	public static string describe;
	
	void Start () {
 	 	// Integer Random.Range excludes its upper bound, so mission is 0 to 3, one value per case.
 	 	mission=UnityEngine.Random.Range(0,4);
		reward=PlayerPrefs.GetInt("reward");
		done=PlayerPrefs.GetInt("done");
	}
	
	void Update () {
	
		if(reward==1)
		{
		database.money=database.money+5000;
		PlayerPrefs.SetFloat("money",database.money);
		database.emissionTotal=database.emissionTotal+1;
		PlayerPrefs.SetInt("emissionTotal",database.emissionTotal);
		database.emissionToday=database.emissionToday+1;
		PlayerPrefs.SetInt("emissionToday",database.emissionToday);
		reward=0;
		PlayerPrefs.SetInt("reward",reward);
		}
		switch(mission)
		{
		case 0:
		target=5000;
		doing=(int)database.todayDistance;
		describe="今日移动距离"+doing+"/"+target;
		finish=0;
		if(doing>=target)
		{
		describe="今日移动距离"+doing+"/"+target+"个(已完成)";
		finish=1;
		}
		break;
		
		case 1:
		target=100;
		doing=database.todaySun;
		describe="今日收集阳光"+doing+"/"+target;
		finish=0;
		if(doing>=target)
		{
		describe="今日收集阳光"+doing+"/"+target+"个(已完成)";
		finish=1;
		}
		break;
		
		case 2:
		target=100;
		doing=database.todayRain;
		describe="今日收集雨水"+doing+"/"+target;
		finish=0;
		if(doing>=target)
		{
		describe="今日收集雨水"+doing+"/"+target+"个(已完成)";
		finish=1;
		}
		break;
		
		case 3:
		target=5;
		doing=database.missionToday;
		describe="今日完成随机任务"+doing+"/"+target+"个";
		finish=0;
		if(doing>=target)
		{
		describe="今日完成随机任务"+doing+"/"+target+"个(已完成)";
		finish=1;
		}

		break;
		}
		// done overrides every case: the text becomes the done message and finish goes to 0, which
		// hides the claim sprite in missionfinishmenu.
		if(done==1)
		{
		describe="已完成";
		finish=0;
		}
	}
}
