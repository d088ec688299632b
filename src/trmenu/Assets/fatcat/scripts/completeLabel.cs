/*
 * Each frame, writes a result into the attached UILabel, choosing what to show from the
 * GameObject's tag, which is read once in Start.
 */
using UnityEngine;

public class completeLabel : MonoBehaviour {
	private UILabel lb;
	private string sb;
	private int limit1;
	private int limit2;
	private int limit3;

	// Use this for initialization
	void Start () {
		lb = gameObject.GetComponent<UILabel>();
		sb = gameObject.tag;
	}
	
	// Update is called once per frame
	void Update () {
		if(sb.Equals("1"))
		{
			// With tag "1", text is written only for missions 4 and 6. Otherwise the label keeps
			// its previous text.
			if(trmenu.mission == 4 || trmenu.mission == 6)
			{
				if(trmenu.missionDoing > 1440)
				{
					// Minutes are split using 1440 per day. For example, 1500 gives 1 day, 60/60 =
					// 1 hour and 0 minutes.
					limit1 = trmenu.missionDoing/1440;
					limit2 = (trmenu.missionDoing%1440)/60;
					limit3 = (trmenu.missionDoing%1440)%60;
					lb.text = "成绩: " + limit1 + "天 " + limit2 + "小时 " + limit3 + "分钟";
				}
				else if(trmenu.missionDoing > 60)
				{
					limit1 = (GPS.presentMinute - (int)trmenu.starttime)/60;
					limit2 = (GPS.presentMinute - (int)trmenu.starttime)%60;
					lb.text = "成绩: " + limit1 + "小时 " + limit2 + "分钟";
				}
				else
				{
					lb.text = "成绩: " + trmenu.missionDoing + "分钟";
				}
			}
		}
		else
		{
			// Any tag other than "1" shows trmenu.missionMoney instead.
			lb.text =  "" + trmenu.missionMoney;
		
		}
	}
}
