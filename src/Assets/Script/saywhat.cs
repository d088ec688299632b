/*
 * While the DIANGONG tip flag is 1, sets the label every frame to a fixed remark chosen by
 * GPS.phonehour, one per hour from 0 to 23. Otherwise the label is emptied.
 */
using UnityEngine;

public class saywhat : MonoBehaviour {
	UILabel lb;
	string describe;
	// Use this for initialization
	void Start () {
		lb=gameObject.GetComponent<UILabel>();
	
	}
	
	// Update is called once per frame
	void Update () {
		if(tiplogic.tip[(int)tipkind.DIANGONG]==1)
		{
		// An hour outside 0 to 23 matches no case, so describe keeps the remark from an earlier
		// frame. If no hour has matched yet, describe is still null.
		switch(GPS.phonehour)
		{
		case 1:
			describe="还不睡觉？？！";
				break;
		case 2:
			describe="呵呵，我困了";
				break;
		case 3:
			describe="呵呵，半夜三点了，在哪鬼混呢？";
				break;
		case 4:
			describe="你是刚起床，还是没睡着？";
				break;
		case 5:
			describe="早上好啊猪，我已经起床了";
				break;
		case 6:
			describe="我们一起看日出吧";
				break;
		case 7:
			describe="一日之计在于晨";
				break;
		case 8:
			describe="早上好！";
				break;
		case 9:
			describe="哈哈今天天气真好";
				break;
		case 10:
			describe="上午好！";
				break;
		case 11:
			describe="呵呵哈哈哈";
				break;
		case 12:
			describe="吃饭吃饭";
				break;
		case 13:
			describe="要睡午觉，身体健康，知道吗";
				break;
		case 14:
			describe="下午别工作了，我们去逛逛吧";
				break;
		case 15:
			describe="下午三点钟。。真无聊";
				break;
		case 16:
			describe="一天中最好的时光，我要出去晒太阳！";
				break;
		case 17:
			describe="是时候结束一天的工作了说真的";
				break;
		case 18:
			describe="我们去看日落吧，please~";
				break;
		case 19:
			describe="晚饭吃了吗？";
				break;
		case 20:
			describe="我想看电视，你有电视吗";
				break;
		case 21:
			describe="早睡早起身体好，知道不";
				break;
		case 22:
			describe="不要现在就睡觉，我还不想睡！";
				break;
		case 23:
			describe="睡前一定要洗澡，好吗";
				break;
		case 0:
			describe="这个点数才是新的一天的开始，干点什么吧哈哈！";
				break;
		}
		// Assigning every frame means a change of hour switches the remark on the next frame with
		// no extra trigger.
		lb.text=describe;
		}
		else
		{
			lb.text=string.Empty;
		}
	}
}
