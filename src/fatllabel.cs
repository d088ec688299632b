/*
 * Unlocks entries of the shared fatkind.havefat array from running totals and shows the progress
 * text for one of them. Every frame, Update first compares database.totalDistance, totalsun,
 * totalrain and maxSpeed against fixed thresholds and sets the matching entries 11 to 28 to 1. It
 * then uses this object's tag to choose which requirement the attached UILabel describes. The text
 * language follows myLanguage.language. The label is hidden as soon as its entry is set, so the
 * progress text only remains visible while that entry is still locked.
 */
using UnityEngine;

public class fatllabel : MonoBehaviour {
	/// <summary>
	/// Tag of this object, read once in Start; Update compares it against "1" to "18" to pick a
	/// requirement, so a tag changed later is not picked up.
	/// </summary>
	string sb;
	UILabel lb;
	// Use this for initialization
	void Start () {
		lb = gameObject.GetComponent<UILabel>();
		sb = gameObject.tag;
	}

	// Update is called once per frame
	void Update () {
		// These checks only ever write 1, never 0, so a flag stays set even if a total later falls
		// below its threshold; the comparisons are strict, so a total of exactly 50000 does not
		// unlock.
		if(database.totalDistance > 50000)
		{
			fatkind.havefat[11] = 1;
		}

		if(database.totalDistance > 200000)
		{
			fatkind.havefat[12] = 1;
		}
		if(database.totalDistance > 1000000)
		{
			fatkind.havefat[13] = 1;
		}
		if(database.totalDistance > 5000000)
		{
			fatkind.havefat[14] = 1;
		}
		if(database.totalDistance > 10000000)
		{
			fatkind.havefat[15] = 1;
		}
		// Sun and rain thresholds alternate in index order: sun uses entries 16, 18, 20 and 22 and
		// rain uses 17, 19, 21 and 23, for the limits 1000, 3000, 6000 and 10000.
		if(database.totalsun > 1000)
		{
			fatkind.havefat[16] = 1;
		}
		if(database.totalrain > 1000)
		{
			fatkind.havefat[17] = 1;
		}
		if(database.totalsun > 3000)
		{
			fatkind.havefat[18] = 1;
		}
		if(database.totalrain > 3000)
		{
			fatkind.havefat[19] = 1;
		}
		if(database.totalsun > 6000)
		{
			fatkind.havefat[20] = 1;
		}
		if(database.totalrain > 6000)
		{
			fatkind.havefat[21] = 1;
		}
		if(database.totalsun > 10000)
		{
			fatkind.havefat[22] = 1;
		}
		if(database.totalrain > 10000)
		{
			fatkind.havefat[23] = 1;
		}

		// Speed limits 5, 10, 20, 50 and 100 set entries 24 to 28.
		if(database.maxSpeed > 5)
		{
			fatkind.havefat[24] = 1;
		}
		if(database.maxSpeed > 10)
		{
			fatkind.havefat[25] = 1;
		}
		if(database.maxSpeed > 20)
		{
			fatkind.havefat[26] = 1;
		}
		if(database.maxSpeed > 50)
		{
			fatkind.havefat[27] = 1;
		}
		if(database.maxSpeed > 100)
		{
			fatkind.havefat[28] = 1;
		}

		// Tag n describes entry n+10: tags 1 to 5 cover the distance entries 11 to 15, tags 6 to
		// 13 the alternating sun and rain entries 16 to 23, and tags 14 to 18 the speed entries 24
		// to 28; any other tag leaves the label as it is.
		if(sb.Equals("1"))
		{
			// Only SystemLanguage.Chinese gets the Chinese text; every other language falls back
			// to English.
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				// The distance is divided by 1000 and the fraction dropped, so a total of 49999
				// shows as 49/50 while 50000 is the raw threshold checked above.
				lb.text = "总行走距离大于50KM后解锁:\n"+(int)(database.totalDistance/1000)+"/50";
			}else
			{
				lb.text = "Total walking distance more than 50KM to unlock:\n"+(int)(database.totalDistance/1000)+"/50";
			}
			// The label is enabled on every frame the flag is 0 and disabled once it is above 0,
			// so it mirrors the current flag value.
			if(fatkind.havefat[11] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("2"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				// Each branch below repeats the same pattern with its own threshold and flag
				// index, so changing a threshold means editing both the unlock check at the top of
				// Update and the matching text here.
				lb.text = "总行走距离大于200KM后解锁:\n"+(int)(database.totalDistance/1000)+"/200";
			}else
			{
				lb.text = "Total walking distance more than 200KM to unlock:\n"+(int)(database.totalDistance/1000)+"/200";
			}
			if(fatkind.havefat[12] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("3"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "总行走距离大于1000KM后解锁:\n"+(int)(database.totalDistance/1000)+"/1000";
			}else
			{
				lb.text = "Total walking distance more than 1000KM to unlock:\n"+(int)(database.totalDistance/1000)+"/1000";
			}
			if(fatkind.havefat[13] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("4"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "总行走距离大于5000KM后解锁:\n"+(int)(database.totalDistance/1000)+"/5000";
			}else
			{
				lb.text = "Total walking distance more than 5000KM to unlock:\n"+(int)(database.totalDistance/1000)+"/5000";
			}
			if(fatkind.havefat[14] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("5"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "总行走距离大于10000KM后解锁:\n"+(int)(database.totalDistance/1000)+"/10000";
			}else
			{
				lb.text = "Total walking distance more than 10000KM to unlock:\n"+(int)(database.totalDistance/1000)+"/10000";
			}
			if(fatkind.havefat[15] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("6"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				// Sun and rain totals are shown unscaled, with any fraction dropped by the int
				// cast.
				lb.text = "总收集的阳光大于1000后解锁:\n"+(int)database.totalsun+"/1000";
			}else
			{
				lb.text = "Total collection of sunlight more than 1000 to unlock:\n"+(int)database.totalsun+"/1000";
			}
			if(fatkind.havefat[16] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("7"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "总收集的雨水大于1000后解锁:\n"+(int)database.totalrain+"/1000";
			}else
			{
				lb.text = "Total collection of rain more than 1000 to unlock:\n"+(int)database.totalrain+"/1000";
			}
			if(fatkind.havefat[17] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("8"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "总收集的阳光大于3000后解锁:\n"+(int)database.totalsun+"/3000";
			}else
			{
				lb.text = "Total collection of sunlight more than 3000 to unlock:\n"+(int)database.totalsun+"/3000";
			}
			if(fatkind.havefat[18] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("9"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "总收集的雨水大于3000后解锁:\n"+(int)database.totalrain+"/3000";
			}else
			{
				lb.text = "Total collection of rain more than 3000 to unlock:\n"+(int)database.totalrain+"/3000";
			}
			if(fatkind.havefat[19] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("10"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "总收集的阳光大于6000后解锁:\n"+(int)database.totalsun+"/6000";
			}else
			{
				lb.text = "Total collection of sunlight more than 6000 to unlock:\n"+(int)database.totalsun+"/6000";
			}
			if(fatkind.havefat[20] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("11"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "总收集的雨水大于6000后解锁:\n"+(int)database.totalrain+"/6000";
			}else
			{
				lb.text = "Total collection of rain more than 6000 to unlock:\n"+(int)database.totalrain+"/6000";
			}
			if(fatkind.havefat[21] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("12"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "总收集的阳光大于10000后解锁:\n"+(int)database.totalsun+"/10000";
			}else
			{
				lb.text = "Total collection of sunlight more than 10000 to unlock:\n"+(int)database.totalsun+"/10000";
			}
			if(fatkind.havefat[22] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("13"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "总收集的雨水大于10000后解锁:\n"+(int)database.totalrain+"/10000";
			}else
			{
				lb.text = "Total collection of rain more than 10000 to unlock:\n"+(int)database.totalrain+"/10000";
			}
			if(fatkind.havefat[23] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("14"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				// With maxSpeed exactly 5 the label reads 5/5 yet stays visible, because the
				// unlock test above needs a value strictly greater than 5; 5.9 also reads 5/5 but
				// unlocks and hides the label.
				lb.text = "最大速度大于5km/h后解锁:\n"+(int)database.maxSpeed+"/5";
			}else
			{
				lb.text = "The maximum speed of more than 5km/h to unlock:\n"+(int)database.maxSpeed+"/5";
			}
			if(fatkind.havefat[24] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("15"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "最大速度大于10km/h后解锁:\n"+(int)database.maxSpeed+"/10";
			}else
			{
				lb.text = "The maximum speed of more than 10km/h to unlock:\n"+(int)database.maxSpeed+"/10";
			}
			if(fatkind.havefat[25] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("16"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "最大速度大于20km/h后解锁:\n"+(int)database.maxSpeed+"/20";
			}else
			{
				lb.text = "The maximum speed of more than 20km/h to unlock:\n"+(int)database.maxSpeed+"/20";
			}
			if(fatkind.havefat[26] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("17"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "最大速度大于50km/h后解锁:\n"+(int)database.maxSpeed+"/50";
			}else
			{
				lb.text = "The maximum speed of more than 50km/h to unlock:\n"+(int)database.maxSpeed+"/50";
			}
			if(fatkind.havefat[27] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}else if(sb.Equals("18"))
		{
			if(myLanguage.language == SystemLanguage.Chinese)
			{
				lb.text = "最大速度大于100km/h后解锁\n"+(int)database.maxSpeed+"/100";
			}else
			{
				lb.text = "The maximum speed of more than 100km/h to unlock:\n"+(int)database.maxSpeed+"/100";
			}
			if(fatkind.havefat[28] > 0)
			{
				lb.enabled = false;
			}else
			{
				lb.enabled = true;
			}
		}
	}
}
