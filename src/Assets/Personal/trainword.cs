/*
 * Each frame, sets this object's UILabel to the description of the challenge selected in
 * trmenu.menu. For challenge 4 it switches to an in-progress message while any mission is running.
 * Menu 0 leaves the text as it was.
 */
using UnityEngine;

public class trainword : MonoBehaviour {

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
			lb.text="在半个小时之内尽可能行走更长的距离!";
			break;
		case 2:
			lb.text="在一个小时之内尽可能行走更长的距离!";
			break;
		case 3:
			lb.text="在一天之内尽可能行走更长的距离!";
			break;
		case 4:
			if(trmenu.mission==0)
				lb.text="在最短的时间内走完十公里,以完成挑战";
			else
				lb.text="挑战进行中...";
			break;
		case 5:
			lb.text="在一个星期之内行走尽可能长的距离!";
			break;
		case 6:
			lb.text="在最短的时间内走完1000KM的距离!";
			break;
		}
	}
}
