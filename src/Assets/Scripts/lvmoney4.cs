/*
 * Shows the cost of slot 3, which is hanginglogic.level[3] times 1000, in red while money is below
 * it. While the slot is at level 0 it shows total rain against 500, and unlocks and saves the slot
 * once that is exceeded.
 */
using UnityEngine;

public class lvmoney4 : MonoBehaviour {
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
		if(database.money<hanginglogic.level[3]*1000)
		{
			lb.color=Color.red;
		}
		else
		{
			lb.color=c;	
		}
		if(hanginglogic.level[3]>0)
		{
			lb.text=""+hanginglogic.level[3]*1000;
		}
		else
		{
			lb.text="总收集雨水大于"+500+"时解锁"+(int)(database.totalrain)+"/"+500;
		}
		if(hanginglogic.level[3]==0 && database.totalrain>500)
		{
			hanginglogic.level[3]++;
			PlayerPrefs.SetInt("level3",hanginglogic.level[3]);
			PlayerPrefs.Save();
		}
	}
}
