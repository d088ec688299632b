/*
 * Each frame, formats one entry of trmenu.target into the attached UILabel. The GameObject's tag,
 * "1" to "5" or anything else, picks entries 0 to 5. Entries 0 and 1 are shown in metres, entries
 * 2 and 4 in metres or kilometres, and entries 3 and 5 in minutes, hours or days.
 */
using UnityEngine;

public class highscorelabel : MonoBehaviour {
	private UILabel lb;
	private string s;
	private int a1;
	private int a2;
	private int a3;
	// Use this for initialization
	void Start () {
		lb = gameObject.GetComponent<UILabel>();
		s = gameObject.tag;
	}

	// Update is called once per frame
	void Update () {
		if(s.Equals("1"))
		{
			lb.text = "" + trmenu.target[0] + "M";

		}
		else if(tag.Equals("2"))
		{
			lb.text = "" + trmenu.target[1] + "M";

		}
		else  if(tag.Equals("3"))
		{
			// Values above 5000 are split into kilometres and metres. For example, 12345 shows as
			// 12 KM and 345 M; 5000 itself still shows as metres.
			if(trmenu.target[2] >5000)
			{
				a1 = trmenu.target[2]/1000;
				a2 = trmenu.target[2]%1000;
				lb.text = "" + a1 +"KM " + a2 + "M";
			}
			else
			{
				lb.text = "" + trmenu.target[2] + "M";
			}
		}
		else if(tag.Equals("4"))
		{
			// Exactly 1440 is not above the limit and shows as 24 hours 0 minutes. 1500 shows as 1
			// day, 1 hour and 0 minutes.
			if(trmenu.target[3] >1440)
			{
				a1 = trmenu.target[3]/1440;
				a2 = trmenu.target[3]%1440/60;
				a3 = trmenu.target[3]%1440%60;
				lb.text = "" + a1 + "天 " + a2 + " 小时" + a3 + " 分钟";
			}
			else if(trmenu.target[3] >60)
			{
				a1 = trmenu.target[3]/60;
				a2 = trmenu.target[3]%60;

				lb.text = "" + a1 + " 小时" + a2 + " 分钟";
			}
			else
			{
				lb.text = trmenu.target[3] + "分钟";
			}
		}
		else if(tag.Equals("5"))
		{
			if(trmenu.target[4] >5000)
			{
				a1 = trmenu.target[4]/1000;
				a2 = trmenu.target[4]%1000;
				lb.text = "" + a1 +"KM " + a2 + "M";
			}
			else
			{
				lb.text = "" + trmenu.target[4] + "M";
			}
		}
		else
		{
			// Any tag outside "1" to "5" falls through to entry 5.
			if(trmenu.target[5] >1440)
			{
				a1 = trmenu.target[5]/1440;
				a2 = trmenu.target[5]%1440/60;
				a3 = trmenu.target[5]%1440%60;
				lb.text = "" + a1 + "天 " + a2 + " 小时" + a3 + " 分钟";
			}
			else if(trmenu.target[5] >60)
			{
				a1 = trmenu.target[5]/60;
				a2 = trmenu.target[5]%60;

				lb.text = "" + a1 + " 小时" + a2 + " 分钟";
			}
			else
			{
				lb.text = trmenu.target[5] + "分钟";
			}
		}
	}
}
