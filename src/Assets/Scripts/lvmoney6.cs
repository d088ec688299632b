/*
 * Shows the cost of slot 5, which is hanginglogic.level[5] times 1000, in red while money is below
 * it. While the slot is at level 0 it shows today's distance against 20000, and unlocks and saves
 * the slot once that is exceeded.
 */
using UnityEngine;

public class lvmoney6 : MonoBehaviour {
	private UILabel lb;
	private Color c;
	
	// Use this for initialization
	void Start () {
		lb=gameObject.GetComponent<UILabel>();
		// Keeps the starting color to restore it when money suffices.
		c=lb.color;
	}
	
	// Update is called once per frame
	void Update () {
		if(database.money<hanginglogic.level[5]*1000)
		{
			lb.color=Color.red;
		}
		else
		{
			lb.color=c;	
		}
		if(hanginglogic.level[5]>0)
		{
			lb.text=""+hanginglogic.level[5]*1000;
		}
		else
		{
			lb.text="今日行走距离超过"+20000+"米解锁:"+database.todayDistance+"/"+20000;
		}
		if(hanginglogic.level[5]==0 && database.todayDistance>20000)
		{
			hanginglogic.level[5]++;
			PlayerPrefs.SetInt("level5",hanginglogic.level[5]);
			PlayerPrefs.Save();
		}
	}
}
