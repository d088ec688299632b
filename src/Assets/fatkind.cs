/*
 * Holds the fat-menu state that other scripts read through static fields, along with the handlers
 * that spend resources on it. Start loads 31 fat amounts and 31 havefat flags from PlayerPrefs.
 * Update recomputes fattotal and turns the note sequence around. Each fatN method checks health
 * and the stock held in database, then raises health, deducts the cost, adds 100 to one fat slot
 * and saves every changed value at once. A refusal plays the clip re and hands a string to
 * scaleAnimation.num, while fatmenu1 to fatmenu4 choose the submenu index that scripts such as
 * fatkind1 read.
 */
using UnityEngine;

public class fatkind : MonoBehaviour {
	
	/// <summary>
	/// Submenu index 0 to 3, set by fatmenu1 to fatmenu4; fatkind1 and fatkind10 only show their
	/// item while it is 0.
	/// </summary>
	public static int fatmenu;
	/// <summary>
	/// Sum of all 31 fat entries, refreshed every frame in Update rather than on purchase, so it
	/// can trail fat by one frame.
	/// </summary>
	public static int fattotal;
	
	/// <summary>
	/// Amount bought per item; slot k is raised by 100 through method fat(k+1) and stored under the
	/// key "fat"+k. Being static, every object reads the same array once Start has filled it.
	/// </summary>
	public static int[] fat;
	
	public static int[] havefat;//0 ~ 30,共31個,有此功能為1,沒有為0
	
	/// <summary>
	/// Notes played in order by playPiano; pCount runs from 0 to 7, so eight clips are read.
	/// </summary>
	public AudioClip[] piano;
	/// <summary>
	/// Clip played by refuse1 when a purchase lacks the needed stock.
	/// </summary>
	public AudioClip re;
	/// <summary>
	/// pCount is the next note index and begin its direction, 0 stepping up and 1 stepping down;
	/// both are static and start at 0.
	/// </summary>
	public static int pCount=0,begin;
	
	//低音do,re,mi,fa,so,la,si,高音do
	//表示如果到第8個就把begin設定為1,
	//如果進入第1個便把begin設定為0
	
	public void playPiano()
	{
		// Plays the current note, then steps in the direction given by begin, which Update
		// reverses. From pCount 0 with begin 0, calls play notes 0 to 6 and leave pCount at 7;
		// Update then sets begin to 1, the next calls play 7 down to 1 and reach 0, and Update
		// sets begin back to 0.
		AudioSource.PlayClipAtPoint(piano[pCount], new Vector3(0, 0, -5));
		if(begin == 0)
			pCount += 1;
		else
			pCount -= 1;
	}
	
	// Use this for initialization
	void Start () {
		
		// Both arrays are rebuilt on each Start and then reloaded; a key never saved reads as 0
		// from PlayerPrefs.GetInt.
		fat = new int[31];
		
		havefat = new int[31];
		
		for (int i = 0; i < 31; i++)
		{
			fat[i] = PlayerPrefs.GetInt("fat"+i);
			havefat[i] = PlayerPrefs.GetInt("havefat"+i);
		}
		
		// The first three items are made available after loading whatever was saved; these values
		// are not written back to PlayerPrefs.
		havefat[0] = 1;
		havefat[1] =1; 
		havefat[2] = 1;
	}
	
	// Update is called once per frame
	void Update () {
		
		// Turning points for playPiano: at 7 or above the notes descend, at 0 or below they
		// ascend. This is checked once per frame, between note calls.
		if( pCount >= 7)
			begin = 1;
		
		if(pCount <= 0)
			begin = 0;
		
		// Explicit sum of indices 0 to 30, matching the array length of 31; adding slots means
		// extending this expression.
		fattotal = fat[0]+fat[1]+fat[2]+fat[3]+fat[4]+fat[5]+fat[6]+fat[7]+fat[8]+fat[9]+
			fat[10]+fat[11]+fat[12]+fat[13]+fat[14]+fat[15]+fat[16]+fat[17]+fat[18]+fat[19]+
			fat[20]+fat[21]+fat[22]+fat[23]+fat[24]+fat[25]+fat[26]+fat[27]+fat[28]+fat[29]+fat[30];
	}
	
	/// <summary>
	/// Purchase pattern shared by every fatN. Only when health is below 1000 and the listed stock
	/// suffices does it play a note, add 300 health, deduct the cost, add 100 to fat[N-1], start
	/// heartanimation and set history to N, saving each value to PlayerPrefs right after it
	/// changes. Health can pass 1000, for example 900 becomes 1200, because the check comes before
	/// the gain. Here the cost is 500 money.
	/// </summary>
	public void fat1(){
		
		if(database.health < 1000)
		{
			// When stock is short, refuse1 gets "fat1"; when health is 1000 or more, control goes
			// to refuseheart, which has an empty body.
			if(database.money >= 500)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=500;

				PlayerPrefs.SetFloat("money", database.money);

				PlayerPrefs.Save();
				
				// Index 0 and key "fat0" belong to fat1: each method writes the slot one below its
				// own number.
				fat[0] += 100;
				
				PlayerPrefs.SetInt("fat0", fat[0]);

				PlayerPrefs.Save();
				
				// Static values read by other scripts; history keeps only the last item bought and
				// is overwritten on each purchase.
				heartanimation.begin = 1;

				
				fatHistory.history = 1;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1("fat1"); //money

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 300 money and 10 sun, checked together, so nothing is spent unless both suffice.
		/// </summary>
		public void fat2(){
		
		if(database.health < 1000)
		{
			if(database.money >= 300 && database.sun >= 10)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=300;

				PlayerPrefs.SetFloat("money", database.money);
				
				database.sun -= 10;

				PlayerPrefs.SetFloat("sun", database.sun);

				PlayerPrefs.Save();
				
				fat[1] += 100;
				
				PlayerPrefs.SetInt("fat1", fat[1]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				
				fatHistory.history = 2;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1("fat2");

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 300 money and 10 rain, filling fat[2].
		/// </summary>
		public void fat3(){
		
		if(database.health < 1000)
		{
			if(database.money >= 300 && database.rain >= 10)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=300;

				PlayerPrefs.SetFloat("money", database.money);
				
				database.rain -= 10;

				PlayerPrefs.SetFloat("rain", database.rain);

				PlayerPrefs.Save();
				
				fat[2] += 100;
				
				PlayerPrefs.SetInt("fat2", fat[2]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 3;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1("fat3");

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 30 sun only, with no money check.
		/// </summary>
		public void fat4(){
		
		if(database.health < 1000)
		{
			if(database.sun >= 30)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.sun-=30;

				PlayerPrefs.SetFloat("sun", database.sun);
				
				PlayerPrefs.Save();
				
				fat[3] += 100;
				
				PlayerPrefs.SetInt("fat3", fat[3]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 4;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1("fat4");

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 30 rain only, filling fat[4].
		/// </summary>
		public void fat5(){
		
		if(database.health < 1000)
		{
			if(database.rain >= 30)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.rain-=30;

				PlayerPrefs.SetFloat("rain", database.rain);
				
				PlayerPrefs.Save();
				
				fat[4] += 100;
				
				PlayerPrefs.SetInt("fat4", fat[4]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 5;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1("fat5");

		}
		else
			refuseheart();
		
	}
	
	
		/// <summary>
		/// Costs 600 money, filling fat[5].
		/// </summary>
		public void fat6(){
		
		if(database.health < 1000)
		{
			if(database.money >= 600)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=600;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[5] += 100;
				
				PlayerPrefs.SetInt("fat5", fat[5]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 6;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1("fat6");

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 200 money, 10 sun and 10 rain; all three must be available before any is deducted.
		/// </summary>
		public void fat7(){
		
		if(database.health < 1000)
		{
			if(database.money >= 200 && database.sun >= 10 && database.rain >= 10)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=200;

				PlayerPrefs.SetFloat("money", database.money);
				
				database.sun-=10;

				PlayerPrefs.SetFloat("sun", database.sun);
				
				database.rain -=10;

				PlayerPrefs.SetFloat("rain", database.rain);
				
				PlayerPrefs.Save();
				
				fat[6] += 100;
				
				PlayerPrefs.SetInt("fat6", fat[6]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 7;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1("fat7");

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 20 rain and 20 sun, filling fat[7].
		/// </summary>
		public void fat8(){
		
		if(database.health < 1000)
		{
			if(database.rain >= 20 && database.sun >= 20)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.rain-=20;

				PlayerPrefs.SetFloat("rain", database.rain);
				
				database.sun-=20;

				PlayerPrefs.SetFloat("sun", database.sun);
				
				PlayerPrefs.Save();
				
				fat[7] += 100;
				
				PlayerPrefs.SetInt("fat7", fat[7]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 8;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1("fat8");

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 40 sun, filling fat[8].
		/// </summary>
		public void fat9(){
		
		if(database.health < 1000)
		{
			if(database.sun >= 40)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.sun-=40;

				PlayerPrefs.SetFloat("sun", database.sun);
				
				PlayerPrefs.Save();
				
				fat[8] += 100;
				
				PlayerPrefs.SetInt("fat8", fat[8]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 9;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1("fat9");

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 40 rain, filling fat[9], the same index fatkind10 reads from havefat.
		/// </summary>
		public void fat10(){
		
		if(database.health < 1000)
		{
			if(database.rain >= 40)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.rain-=40;

				PlayerPrefs.SetFloat("rain", database.rain);
				
				PlayerPrefs.Save();
				
				fat[9] += 100;
				
				PlayerPrefs.SetInt("fat9", fat[9]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 10;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1("fat10");

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 2000 money; the last handler that passes its own name to refuse1.
		/// </summary>
		public void fat11(){
		
		if(database.health < 1000)
		{
			if(database.money >= 2000)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=2000;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[10] += 100;
				
				PlayerPrefs.SetInt("fat10", fat[10]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 11;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1("fat11");

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 500 money. From here on refuse1 receives N minus 11 as a string, so fat12 passes
		/// "1" and fat29 passes "18".
		/// </summary>
		public void fat12(){
		
		if(database.health < 1000)
		{
			if(database.money >= 500)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=500;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[11] += 100;
				
				PlayerPrefs.SetInt("fat11", fat[11]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				
				fatHistory.history = 12;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+1);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 1000 money, filling fat[12].
		/// </summary>
		public void fat13(){
		
		if(database.health < 1000)
		{
			if(database.money >= 1000)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=1000;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[12] += 100;
				
				PlayerPrefs.SetInt("fat12", fat[12]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 13;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+2);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 2000 money, filling fat[13].
		/// </summary>
		public void fat14(){
		
		if(database.health < 1000)
		{
			if(database.money >= 2000)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=2000;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[13] += 100;
				
				PlayerPrefs.SetInt("fat13", fat[13]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 14;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+3);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 4000 money, filling fat[14].
		/// </summary>
		public void fat15(){
		
		if(database.health < 1000)
		{
			if(database.money >= 4000)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=4000;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[14] += 100;
				
				PlayerPrefs.SetInt("fat14", fat[14]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 15;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+4);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 6000 money, filling fat[15].
		/// </summary>
		public void fat16(){
		
		if(database.health < 1000)
		{
			if(database.money >= 6000)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=6000;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[15] += 100;
				
				PlayerPrefs.SetInt("fat15", fat[15]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 16;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+5);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 60 sun, filling fat[16].
		/// </summary>
		public void fat17(){
		
		if(database.health < 1000)
		{
			if(database.sun >= 60)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.sun-=60;

				PlayerPrefs.SetFloat("sun", database.sun);
				
				PlayerPrefs.Save();
				
				fat[16] += 100;
				
				PlayerPrefs.SetInt("fat16", fat[16]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 17;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+6);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 60 rain, filling fat[17].
		/// </summary>
		public void fat18(){
		
		if(database.health < 1000)
		{
			if(database.rain >= 60)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.rain-=60;

				PlayerPrefs.SetFloat("rain", database.rain);
				
				PlayerPrefs.Save();
				
				fat[17] += 100;
				
				PlayerPrefs.SetInt("fat17", fat[17]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 18;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+7);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 70 sun, filling fat[18].
		/// </summary>
		public void fat19(){
		
		if(database.health < 1000)
		{
			if(database.sun >= 70)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.sun-=70;

				PlayerPrefs.SetFloat("sun", database.sun);
				
				PlayerPrefs.Save();
				
				fat[18] += 100;
				
				PlayerPrefs.SetInt("fat18", fat[18]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 19;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+8);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 70 rain, filling fat[19].
		/// </summary>
		public void fat20(){
		
		if(database.health < 1000)
		{
			if(database.rain >= 70)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.rain-=70;

				PlayerPrefs.SetFloat("rain", database.rain);
				
				PlayerPrefs.Save();
				
				fat[19] += 100;
				
				PlayerPrefs.SetInt("fat19", fat[19]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 20;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+9);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 80 sun, filling fat[20].
		/// </summary>
		public void fat21(){
		
		if(database.health < 1000)
		{
			if(database.sun >= 80)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.sun-=80;

				PlayerPrefs.SetFloat("sun", database.sun);
				
				PlayerPrefs.Save();
				
				fat[20] += 100;
				
				PlayerPrefs.SetInt("fat20", fat[20]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 21;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+10);
		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 80 rain, filling fat[21].
		/// </summary>
		public void fat22(){
		
		if(database.health < 1000)
		{
			if(database.rain >= 80)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.rain-=80;

				PlayerPrefs.SetFloat("rain", database.rain);
				
				PlayerPrefs.Save();
				
				fat[21] += 100;
				
				PlayerPrefs.SetInt("fat21", fat[21]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 22;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+11);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 90 sun, filling fat[22].
		/// </summary>
		public void fat23(){
		
		if(database.health < 1000)
		{
			if(database.sun >= 90)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.sun-=90;

				PlayerPrefs.SetFloat("sun", database.sun);
				
				PlayerPrefs.Save();
				
				fat[22] += 100;
				
				PlayerPrefs.SetInt("fat22", fat[22]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 23;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+12);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 90 rain, filling fat[23].
		/// </summary>
		public void fat24(){
		
		if(database.health < 1000)
		{
			if(database.rain >= 90)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.rain-=90;

				PlayerPrefs.SetFloat("rain", database.rain);
				
				PlayerPrefs.Save();
				
				fat[23] += 100;
				
				PlayerPrefs.SetInt("fat23", fat[23]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 24;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+13);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 500 money, filling fat[24].
		/// </summary>
		public void fat25(){
		
		if(database.health < 1000)
		{
			if(database.money >= 500)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=500;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[24] += 100;
				
				PlayerPrefs.SetInt("fat24", fat[24]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 25;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+14);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 1000 money, filling fat[25].
		/// </summary>
		public void fat26(){
		
		if(database.health < 1000)
		{
			if(database.money >= 1000)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=1000;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[25] += 100;
				
				PlayerPrefs.SetInt("fat25", fat[25]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 26;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+15);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 2000 money, filling fat[26].
		/// </summary>
		public void fat27(){
		
		if(database.health < 1000)
		{
			if(database.money >= 2000)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=2000;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[26] += 100;
				
				PlayerPrefs.SetInt("fat26", fat[26]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 27;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+16);

		}
		else
			refuseheart();
		
	}
	
	
		/// <summary>
		/// Costs 4000 money, filling fat[27].
		/// </summary>
		public void fat28(){
		
		if(database.health < 1000)
		{
			if(database.money >= 4000)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=4000;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[27] += 100;
				
				PlayerPrefs.SetInt("fat27", fat[27]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 28;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+17);

		}
		else
			refuseheart();
		
	}
	
		/// <summary>
		/// Costs 6000 money, filling fat[28]; no method here adds to fat[29] or fat[30], though
		/// both still count toward fattotal.
		/// </summary>
		public void fat29(){
		
		if(database.health < 1000)
		{
			if(database.money >= 6000)
			{
				
				playPiano();
				
				database.health +=300 ;

				PlayerPrefs.SetFloat("health", database.health);

				PlayerPrefs.Save();
				
				database.money-=6000;

				PlayerPrefs.SetFloat("money", database.money);
				
				PlayerPrefs.Save();
				
				fat[28] += 100;
				
				PlayerPrefs.SetInt("fat28", fat[28]);

				PlayerPrefs.Save();
				
				heartanimation.begin = 1;

				fatHistory.history = 29;

				PlayerPrefs.SetInt("history", fatHistory.history);

				PlayerPrefs.Save();
			}
			else
				refuse1(""+18);

		}
		else
			refuseheart();
		
	}
	
	//失敗就播放失敗的animation
	
	public void refuse1(string i){
		
		// Plays the refusal clip at the same point as the notes and passes i to
		// scaleAnimation.num, leaving pCount unchanged.
		AudioSource.PlayClipAtPoint(re, new Vector3(0, 0, -5));
		
		scaleAnimation.num=i;
	}
	
	
	public void refuseheart(){
	}
	
	/// <summary>
	/// Each fatmenuN sets fatmenu to N-1 and plays the next note, so switching submenus also
	/// advances the note sequence.
	/// </summary>
	public void fatmenu1(){
		
		fatmenu =0;
		
		playPiano();
		
	}
	
		public void fatmenu2(){
		
		fatmenu =1;
		
		playPiano();
		
	}
	
		public void fatmenu3(){
		
		fatmenu =2;
		
		playPiano();
		
	}
	
		public void fatmenu4(){
		
		fatmenu =3;
		
		playPiano();
		
	}
}
