/*
 * Each frame, writes the running challenge's remaining time or distance into this object's
 * UILabel, or a completed message once trmenu.finish is set. The label is hidden while
 * trmenu.mission is 0. It also writes trmenu.limit, in minutes for time challenges and metres for
 * 4 and 6, which trmenu.Update compares against elapsed minutes or walked distance to set finish.
 */
using UnityEngine;

public class timeordistance : MonoBehaviour {

	private UILabel lb;
	private int limit1;
	private int limit2;
	private int limit3;

	void Start () 
	{
		lb=gameObject.GetComponent<UILabel>();
	}

	void Update () 
	{	
		// lb is not null-checked, so the object must carry a UILabel.
		if(trmenu.mission==0)
			lb.enabled=false;
		else
			lb.enabled=true;

		switch(trmenu.mission)
		{
		case 1:
			// Remaining minutes = limit − (current minute − truncated start minute); starting at
			// minute 100 and now at 112 shows 18.
			trmenu.limit=30;
			if(trmenu.finish==0)
				lb.text="剩余时间:  "+(trmenu.limit-(GPS.presentMinute-(int)(trmenu.starttime)))+"分钟";
			else
				lb.text="已完成";
			break;
		case 2:
			trmenu.limit=60;
			if(trmenu.finish==0)
				lb.text="剩余时间:  "+(trmenu.limit-(GPS.presentMinute-(int)(trmenu.starttime)))+"分钟";
			else
				lb.text="已完成";
			break;
		case 3:
			trmenu.limit=1440;
			if(trmenu.finish==0)
			{
				// Over an hour left is split into hours and minutes: 1440 − (500 − 100) = 1040
				// shows 17 hours 20 minutes.
				if((trmenu.limit-(GPS.presentMinute-trmenu.starttime))>60)
				{
					limit1=(trmenu.limit-(GPS.presentMinute-(int)(trmenu.starttime)))/60;
					limit2=(trmenu.limit-(GPS.presentMinute-(int)(trmenu.starttime)))%60;
						
					lb.text="剩余时间:  "+limit1+"小时 "+limit2+"分钟";
				}
				else
					lb.text="剩余时间:  "+((trmenu.limit-(GPS.presentMinute-trmenu.starttime)))+"分钟";
			}
			else
				lb.text="已完成";
			break;
		case 4:
			trmenu.limit=10000;
			if(trmenu.finish==0)
				lb.text="剩余距离:  "+((int)(trmenu.limit-trmenu.distance))+"M";
			else
				lb.text="已完成";
			break;
		case 5:
			trmenu.limit=10080;
			if(trmenu.finish==0)
			{
				// Three tiers by size: 3000 minutes left shows 2 days 2 hours 0 minutes, 90 left
				// shows 1 hour 30 minutes, 60 or less shows minutes only.
				if((trmenu.limit-(GPS.presentMinute-(int)(trmenu.starttime)))>1440)
				{
					limit1=(trmenu.limit-(GPS.presentMinute-(int)(trmenu.starttime)))/1440;
					limit2=(trmenu.limit-(GPS.presentMinute-(int)(trmenu.starttime)))%1440/60;
					limit3=(trmenu.limit-(GPS.presentMinute-(int)(trmenu.starttime)))%1440%60;
						
					lb.text="剩余时间:  "+limit1+"天 "+limit2+"小时 "+limit3+"分钟";
				}
				else if((trmenu.limit-(GPS.presentMinute-(int)(trmenu.starttime)))>60)
				{
					limit1=(trmenu.limit-(GPS.presentMinute-(int)(trmenu.starttime)))/60;
					limit2=(trmenu.limit-(GPS.presentMinute-(int)(trmenu.starttime)))%60;

					lb.text="剩余时间:  "+limit1+"小时 "+limit2+"分钟";
				}
				else
					lb.text="剩余时间:  "+((trmenu.limit-(GPS.presentMinute-trmenu.starttime)))+"分钟";
			}
			else
				lb.text="已完成";
			break;
		case 6:
			trmenu.limit=1000000;
			if(trmenu.finish==0)
			{
				// Above 10000 m left, whole kilometres are shown via integer division, so 523400 m
				// left shows 523 KM.
				if((trmenu.limit-(int)(trmenu.distance))>(10000))
				{
					limit1=(trmenu.limit-(int)(trmenu.distance))/1000;
						
					lb.text="剩余距离:  "+limit1+"KM ";
				}
				else
				lb.text="剩余距离:  "+((int)(trmenu.limit-trmenu.distance))+"M";
			}
			else
				lb.text="已完成";
			break;
		}
	}
}
