/*
 * Button handlers for the hanging panel. Each use method stores a hanging state in
 * hanginglogic.hangingzhuangtai and saves it in PlayerPrefs. Each lv method buys one level for
 * slot 0 to 5, saves the level and money, and starts a short cooldown. playPiano sweeps up and
 * down the clip list, and Update here and in menuChangeLogic reverses the sweep. The static fields
 * are shared by every instance.
 */
using UnityEngine;

public class hanginghaha : MonoBehaviour {

	public AudioClip[] piano;
	public AudioClip re;
	/// <summary>
	/// pCount is the next clip index into piano, and begin is the sweep direction: 0 counts up, 1
	/// counts down.
	/// </summary>
	public static int pCount;
	public static int begin;
	/// <summary>
	/// The purchase cooldown: 0 means ready. A purchase sets it to 1, and Update raises it each
	/// frame until it passes 5. It is then reset, so buying works again after five Updates.
	/// </summary>
	public static int cd;

	public void playPiano() {		
		// Plays the clip at the current index, then steps the index in the current direction.
		AudioSource.PlayClipAtPoint (piano[pCount],new Vector3(0,0,-5));		
		if(begin ==0){
			pCount ++;
		}else{
			pCount--;
		}	
	}

	//各按钮
	public void use1(){
		playPiano ();
		// The same pattern runs in use2, use5 and use6: sound, set the state, then persist it
		// under the "hangingzhuangtai" key.
		hanginglogic.hangingzhuangtai = 1;
		PlayerPrefs.SetInt ("hangingzhuangtai", hanginglogic.hangingzhuangtai);		
		PlayerPrefs.Save ();
	}
	
	public void use2(){
		playPiano ();
		hanginglogic.hangingzhuangtai = 2;
		PlayerPrefs.SetInt ("hangingzhuangtai", hanginglogic.hangingzhuangtai);		
		PlayerPrefs.Save ();
	}
	
	public void use5(){
		playPiano ();
		hanginglogic.hangingzhuangtai = 5;
		PlayerPrefs.SetInt ("hangingzhuangtai", hanginglogic.hangingzhuangtai);		
		PlayerPrefs.Save ();
	}
	
	public void use6(){
		playPiano ();
		hanginglogic.hangingzhuangtai = 6;
		PlayerPrefs.SetInt ("hangingzhuangtai", hanginglogic.hangingzhuangtai);		
		PlayerPrefs.Save ();
	}
	
	public void lv1(){
		// The cost is the current level times 1000, read before the increment. For example,
		// level[0]=3 costs 3000, so money 3500 becomes 500 and the level becomes 4. A lack of
		// money or an active cooldown plays the refuse clip instead.
		if (database.money >= hanginglogic.level [0] * 1000 && cd ==0) {				
			playPiano ();				
			database.money -= hanginglogic.level [0] * 1000;				
			hanginglogic.level [0] ++;				
			// Each slot's level is saved under "level" plus its index, and money is saved as a
			// float.
			PlayerPrefs.SetInt ("level0", hanginglogic.level [0]);				
			PlayerPrefs.Save ();				
			PlayerPrefs.SetFloat ("money", database.money);				
			PlayerPrefs.Save ();
			cd =1;
		}else{
			refuse();
		}
	}
	
	public void lv2(){
		if (database.money >= hanginglogic.level [1] * 1000  && cd ==0) {				
			playPiano ();				
			database.money -= hanginglogic.level [1] * 1000;				
			hanginglogic.level [1] ++;				
			PlayerPrefs.SetInt ("level1", hanginglogic.level [1]);				
			PlayerPrefs.Save ();				
			PlayerPrefs.SetFloat ("money", database.money);				
			PlayerPrefs.Save ();
			cd =1;
		}else{
			refuse();
		}
	}
	
	public void lv3(){
		if (database.money >= hanginglogic.level [2] * 1000  && cd ==0) {				
			playPiano ();				
			database.money -= hanginglogic.level [2] * 1000;				
			hanginglogic.level [2] ++;				
			PlayerPrefs.SetInt ("level2", hanginglogic.level [2]);				
			PlayerPrefs.Save ();				
			PlayerPrefs.SetFloat ("money", database.money);				
			PlayerPrefs.Save ();
			cd =1;
		}else{
			refuse();
		}
	}
	
	public void lv4(){
		if (database.money >= hanginglogic.level [3] * 1000  && cd ==0) {				
			playPiano ();				
			database.money -= hanginglogic.level [3] * 1000;				
			hanginglogic.level [3] ++;				
			PlayerPrefs.SetInt ("level3", hanginglogic.level [3]);				
			PlayerPrefs.Save ();				
			PlayerPrefs.SetFloat ("money", database.money);				
			PlayerPrefs.Save ();
			cd =1;
		}else{
			refuse();
		}
	}
	
	public void lv5(){
		if (database.money >= hanginglogic.level [4] * 1000  && cd ==0) {				
			playPiano ();				
			database.money -= hanginglogic.level [4] * 1000;				
			hanginglogic.level [4] ++;				
			PlayerPrefs.SetInt ("level4", hanginglogic.level [4]);				
			PlayerPrefs.Save ();				
			PlayerPrefs.SetFloat ("money", database.money);				
			PlayerPrefs.Save ();
			cd =1;
		}else{
			refuse();
		}
	}
	
	public void lv6(){
		if (database.money >= hanginglogic.level [5] * 1000  && cd ==0) {				
			playPiano ();				
			database.money -= hanginglogic.level [5] * 1000;				
			hanginglogic.level [5] ++;				
			PlayerPrefs.SetInt ("level5", hanginglogic.level [5]);				
			PlayerPrefs.Save ();				
			PlayerPrefs.SetFloat ("money", database.money);				
			PlayerPrefs.Save ();
			cd =1;
		}else{
			refuse();
		}
	}
	
	void refuse(){
		AudioSource.PlayClipAtPoint (re, new Vector3 (0, 0, -5));
	}


	// Use this for initialization
	void Start () {		
	}
	
	// Update is called once per frame
	void Update () {
		// Counting only starts once a purchase sets cd to 1.
		if(cd >0){
			cd ++;
		}
		if(cd >5){
			cd =0;
		}
		// Reverses the sweep at 7 and at 0, so pCount bounces between those ends.
		if (pCount >= 7) {
			begin = 1;
		}
		if (pCount <= 0) {
			begin = 0;
		}
	}
}
