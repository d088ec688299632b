/*
 * Places a tip marker and picks the time-of-day message held in the static describe. Each frame,
 * Update sums the nine tiplogic.tip entries into p. It shows the sprite and collider only when the
 * DIANGONG tip is on, the tip menu is open and the page matches p, then moves the object to a row
 * chosen by p. It then selects describe from GPS.phoneweek and GPS.phonehour, using one table for
 * Monday to Friday and another for Saturday and any other day string.
 */
using UnityEngine;

public class tiptime : MonoBehaviour {
	/// <summary>
	/// Loaded from PlayerPrefs in Start; nothing in this class changes it afterward.
	/// </summary>
	public static int timesay;
	/// <summary>
	/// Static so other classes can read the message; it keeps its last value when phonehour has no
	/// matching case.
	/// </summary>
	public static string describe;
	/// <summary>
	/// Sum of tiplogic.tip[0..8], rebuilt each frame; it picks both the page and the row.
	/// </summary>
	int p;
	/// <summary>
	/// x is fixed in Start; y is recomputed from p each frame.
	/// </summary>
	float x,y;
	Vector3 mposition;
	/// <summary>
	/// Holds the same row index as y, mapped to 440 plus 150 per row.
	/// </summary>
	int X;
	// Use this for initialization
	void Start () {
		// A missing key gives 0.
		timesay=PlayerPrefs.GetInt("timesay");
		// The horizontal position never changes after this, since Update only recomputes y.
		x=-2.7f;
	}
	
	// Update is called once per frame
	void Update () {
		// Each entry is added as stored, so p equals the number of tips only if entries are 0 or
		// 1.
		p=tiplogic.tip[0]+tiplogic.tip[1]+tiplogic.tip[2]+tiplogic.tip[3]+tiplogic.tip[4]+tiplogic.tip[5]+tiplogic.tip[6]+tiplogic.tip[7]+tiplogic.tip[8];
		// tipkind.DIANGONG is cast to int to index the tip array.
		if(tiplogic.tip[(int)tipkind.DIANGONG]==1&&menuChangeLogic.TIPMENU==1){
			// Below 6 the marker belongs to page 1; from 6 up it belongs to page 2, so it is
			// hidden on whichever page is not showing.
			if(p<6){
				if(tiplogic.page==1){
					gameObject.renderer.enabled=true;
					collider2D.enabled=true;
				}else{
					gameObject.renderer.enabled=false;
					collider2D.enabled=false;
				}
			}else if(tiplogic.page==2){
				gameObject.renderer.enabled=true;
				collider2D.enabled=true;
			}else{
				gameObject.renderer.enabled=false;
				collider2D.enabled=false;
			}
		}else{
			// Hidden whenever the DIANGONG tip is off or the tip menu is not open, whatever the
			// page.
			gameObject.renderer.enabled=false;
			collider2D.enabled=false;
		}
		// p%6 wraps the row, so each page holds six rows spaced 1.5 units apart. For example, p=7
		// gives row 1 and y=5.7-1.5=4.2, while p=6 returns to the top row at 5.7.
		y=5.7f-p%6*1.5f;
		// For the same p=7, X is 440+150=590.
		X=440+p%6*150;
		// z is fixed at 0; only y moves between frames.
		mposition.Set(x,y,0);
		// The position is written every frame, even while the marker is hidden.
		transform.position=mposition; 
		// Day names are matched with a case-sensitive Equals against English names; Monday through
		// Friday use the same 24 messages.
		if(GPS.phoneweek.Equals("Monday")){
			// Cases cover hours 0 to 23; any other phonehour, such as 24 or -1, leaves describe as
			// it was.
			switch(GPS.phonehour){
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
			// Midnight sits last, but switch order has no effect on which case runs.
			case 0:
				describe="这个点数才是新的一天的开始，干点什么吧哈哈！";
				break;
			}
		}else if(GPS.phoneweek.Equals("Tuesday")){
			switch(GPS.phonehour){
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
		}else if(GPS.phoneweek.Equals("Wednesday")){
			switch(GPS.phonehour){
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
		}else if(GPS.phoneweek.Equals("Thursday")){
			switch(GPS.phonehour){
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
		}else if(GPS.phoneweek.Equals("Friday")){
			switch(GPS.phonehour){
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
		}else if(GPS.phoneweek.Equals("Saturday")){
			switch(GPS.phonehour){
			case 1:
				describe="你别睡觉知道吗";
				break;
			case 2:
				describe="呵呵，你还真的不睡觉?";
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
				describe="喂,起床这么早有病吗";
				break;
			case 7:
				describe="继续睡觉吧";
				break;
			case 8:
				describe="哈哈不要起床嘛";
				break;
			case 9:
				describe="喂我们去玩吧";
				break;
			case 10:
				describe="今天是个好日子";
				break;
			case 11:
				describe="千万不要呆在家里哦";
				break;
			case 12:
				describe="额,今天是周日吗哈哈哈（嗯）";
				break;
			case 13:
				describe="不要睡午觉";
				break;
			case 14:
				describe="有点困了耶";
				break;
			case 15:
				describe="黄金时光!";
				break;
			case 16:
				describe="我好想淋雨！";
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
				describe="喂你看刚才好像有流星划过天空";
				break;
			case 22:
				describe="我想洗个热水澡";
				break;
			case 23:
				describe="我想看电影";
				break;
			case 0:
				describe="今天晚上不用睡觉";
				break;
			}
		}else{
			// Any day string not matched above, Sunday included, uses the Saturday table
			// unchanged.
			switch(GPS.phonehour){
			case 1:
				describe="你别睡觉知道吗";
				break;
			case 2:
				describe="呵呵，你还真的不睡觉?";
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
				describe="喂,起床这么早有病吗";
				break;
			case 7:
				describe="继续睡觉吧";
				break;
			case 8:
				describe="哈哈不要起床嘛";
				break;
			case 9:
				describe="喂我们去玩吧";
				break;
			case 10:
				describe="今天是个好日子";
				break;
			case 11:
				describe="千万不要呆在家里哦";
				break;
			case 12:
				describe="额,今天是周日吗哈哈哈（嗯）";
				break;
			case 13:
				describe="不要睡午觉";
				break;
			case 14:
				describe="有点困了耶";
				break;
			case 15:
				describe="黄金时光!";
				break;
			case 16:
				describe="我好想淋雨！";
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
				describe="喂你看刚才好像有流星划过天空";
				break;
			case 22:
				describe="我想洗个热水澡";
				break;
			case 23:
				describe="我想看电影";
				break;
			// As on Saturday, hour 0 here gets a different message from the weekday tables.
			case 0:
				describe="今天晚上不用睡觉";
				break;
			}
		}
	}

}
