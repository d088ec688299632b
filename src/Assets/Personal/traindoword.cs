/*
 * Each frame, fills this object's UILabel with progress on the running challenge. Challenges 1, 2,
 * 3 and 5 show distance walked, and challenges 4 and 6 show minutes elapsed since
 * trmenu.starttime. The label is hidden while trmenu.mission is 0. Any value outside 1–6 leaves
 * the text unchanged.
 */
using UnityEngine;

public class traindoword : MonoBehaviour {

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
		if(trmenu.mission==0)
			lb.enabled=false;
		else
			lb.enabled=true;

		switch(trmenu.mission)
		{
		case 1:
			// Distance is truncated, not rounded, so 1234.9 m shows 1234.
			lb.text="已行走距离:  "+((int)(trmenu.distance))+"M";
			break;
		case 2:
			lb.text="已行走距离:  "+((int)(trmenu.distance))+"M";
			break;
		case 3:
			lb.text="已行走距离:  "+((int)(trmenu.distance))+"M";
			break;
		case 4:
			// Elapsed minutes are split by size: 3000 gives 2 days 2 hours 0 minutes, 90 gives 1
			// hour 30 minutes, and 60 or less is shown as plain minutes.
			if((GPS.presentMinute-(int)(trmenu.starttime))>1440)
			{
				limit1=(GPS.presentMinute-(int)(trmenu.starttime))/1440;
				limit2=(GPS.presentMinute-(int)(trmenu.starttime))%1440/60;
				limit3=(GPS.presentMinute-(int)(trmenu.starttime))%1440%60;

				lb.text="已用时间:  "+limit1+"天 "+limit2+"小时 "+limit3+"分钟";
			}
			else if((GPS.presentMinute-(int)(trmenu.starttime))>60)
			{
				limit1=(GPS.presentMinute-(int)(trmenu.starttime))/60;
				limit2=(GPS.presentMinute-(int)(trmenu.starttime))%60;

				lb.text="已用时间:  "+limit1+"小时 "+limit2+"分钟";
			}
			else
				lb.text="已用时间:  "+(GPS.presentMinute-trmenu.starttime)+"分钟";
			break;
		case 5:
			lb.text="已行走距离:  "+((int)(trmenu.distance))+"M";
			break;
		case 6:
			if((GPS.presentMinute-(int)(trmenu.starttime))>1440)
			{
				limit1=(GPS.presentMinute-(int)(trmenu.starttime))/1440;
				limit2=(GPS.presentMinute-(int)(trmenu.starttime))%1440/60;
				limit3=(GPS.presentMinute-(int)(trmenu.starttime))%1440%60;
				
				lb.text="已用时间:  "+limit1+"天 "+limit2+"小时 "+limit3+"分钟";
			}
			else if((GPS.presentMinute-(int)(trmenu.starttime))>60)
			{
				limit1=(GPS.presentMinute-(int)(trmenu.starttime))/60;
				limit2=(GPS.presentMinute-(int)(trmenu.starttime))%60;
				
				lb.text="已用时间:  "+limit1+"小时 "+limit2+"分钟";
			}
			else
				lb.text="已用时间:  "+(GPS.presentMinute-trmenu.starttime)+"分钟";
			break;
		}
	}
}
