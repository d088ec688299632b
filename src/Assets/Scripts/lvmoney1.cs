using UnityEngine;

public class lvmoney1 : MonoBehaviour {
	private UILabel lb;
	private Color c;

	// Use this for initialization
	void Start () {
		lb=gameObject.GetComponent<UILabel>();
		c=lb.color;
	}
	
	// Update is called once per frame
	void Update () {
		// The price is 1000 per level, so level 3 needs 3000. The label turns red when money can't
		// cover it.
		if((int)(database.money)<hanginglogic.level[0]*1000)
		{
			lb.color=Color.red;
		}
		else
		{
			lb.color=c;	
		}
		// Level 0 shows an empty label.
		if(hanginglogic.level[0]>0)
		{
			lb.text=""+hanginglogic.level[0]*1000;
		}
		else
		{
			lb.text="";
		}
	}
}
