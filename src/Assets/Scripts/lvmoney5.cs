/*
 * Shows the cost of slot 4, which is hanginglogic.level[4] times 1000, in red while money is below
 * it. While the slot is at level 0 it shows total distance against 200000, and unlocks and saves
 * the slot once that is exceeded.
 */
using UnityEngine;

public class lvmoney5 : MonoBehaviour {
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
		if(database.money<hanginglogic.level[4]*1000)
		{
			lb.color=Color.red;
		}
		else
		{
			lb.color=c;	
		}
		if(hanginglogic.level[4]>0)
		{
			lb.text=""+hanginglogic.level[4]*1000;
		}
		else
		{
			lb.text="累积行走距离超过"+200000+"米解锁:"+(int)(database.totalDistance)+"/"+200000;
		}
		if(hanginglogic.level[4]==0 && database.totalDistance>200000)
		{
			hanginglogic.level[4]++;
			PlayerPrefs.SetInt("level4",hanginglogic.level[4]);
			PlayerPrefs.Save();
		}
	}
}
