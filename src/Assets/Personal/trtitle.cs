/*
 * Each frame, sets this object's UILabel to the title for trmenu.menu values 1–6; any other value,
 * including 0, leaves the text unchanged.
 */
using UnityEngine;

public class trtitle : MonoBehaviour {

	private UILabel lb;
	
	void Start () 
	{
		lb=gameObject.GetComponent<UILabel>();
	}
	
	void Update () 
	{
		switch(trmenu.menu)
		{
		case 1:
			lb.text="速度之王1";
			break;
		case 2:
			lb.text="速度之王2";
			break;
		case 3:
			lb.text="整日狂奔";
			break;
		case 4:
			lb.text="旅行之王";
			break;
		case 5:
			lb.text="停不下的脚步";
			break;
		case 6:
			lb.text="极限跋涉";
			break;
		}
	}
}
