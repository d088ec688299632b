/*
 * Shows the cost of slot 2, which is hanginglogic.level[2] times 1000, in red while money is below
 * it. While the slot is at level 0 it shows total sun against 500, and unlocks and saves the slot
 * once that is exceeded.
 */
using UnityEngine;

public class lvmoney3 : MonoBehaviour {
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
		if(database.money<hanginglogic.level[2]*1000)
		{
			lb.color=Color.red;
		}
		else
		{
			lb.color=c;	
		}
		if(hanginglogic.level[2]>0)
		{
			lb.text=""+hanginglogic.level[2]*1000;
		}
		else
		{
			lb.text="总收集阳光大于"+500+"时解锁"+(int)(database.totalsun)+"/"+500;
		}
		if(hanginglogic.level[2]==0 && database.totalsun>500)
		{
			hanginglogic.level[2]++;
			PlayerPrefs.SetInt("level2",hanginglogic.level[2]);
			PlayerPrefs.Save();
		}
	}
}
