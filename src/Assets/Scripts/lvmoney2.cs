/*
 * Shows the cost of slot 1, which is hanginglogic.level[1] times 1000, in red while money is below
 * it. While the slot is at level 0 it shows today's rain against 150, and unlocks and saves the
 * slot once that is exceeded.
 */
using UnityEngine;

public class lvmoney2 : MonoBehaviour {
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
		if(database.money<hanginglogic.level[1]*1000)
		{
			lb.color=Color.red;
		}
		else
		{
			lb.color=c;	
		}
		if(hanginglogic.level[1]>0)
		{
			lb.text=""+hanginglogic.level[1]*1000;
		}
		else
		{
			lb.text="今日收集雨水大于"+150+"时解锁"+database.todayRain+"/"+150;
		}
		if(hanginglogic.level[1]==0 && database.todayRain>150)
		{
			hanginglogic.level[1]++;
			PlayerPrefs.SetInt("level1",hanginglogic.level[1]);
			PlayerPrefs.Save();
		}
	}
}
