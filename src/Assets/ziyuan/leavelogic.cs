/*
 * Keeps 40 leaf slots whose roll, scale and rotation live in static arrays and in PlayerPrefs, and
 * clears them when GPS.presentHour or database.level changes. Each such change also lowers the
 * weights in fatkind.fat, by the hours passed or by 30. Every frame, any slot with a roll of 0 or
 * less gets a new random roll in 1..fatkind.fattotal, and each roll is mapped to a kind by walking
 * cumulative weights. Scale and rotation are rolled once per slot and persisted, so the same
 * leaves come back after a restart until the next reset.
 */
using UnityEngine;
public class leavelogic : MonoBehaviour {
	/// <summary>
	/// Resolved kind per slot, from 1 to 31, recomputed every frame from leavekind; leavetype reads
	/// it by its savenum index.
	/// </summary>
	public static int[] kind;
	/// <summary>
	/// Raw random roll per slot, persisted under "leave"+i; a value of 0 or less marks the slot for
	/// a new roll.
	/// </summary>
	public static int[] leavekind;
	/// <summary>
	/// Per-slot scale, persisted under "leavescale"+i; 0 means the slot has not been rolled yet.
	/// </summary>
	public static float[] scales;
	/// <summary>
	/// Per-slot rotation in degrees, persisted under "leaverotate"+i; 0 means the slot has not been
	/// rolled yet.
	/// </summary>
	public static int[] rotations;
	/// <summary>
	/// Last hour seen, persisted as "dayday" and compared with GPS.presentHour to detect a new
	/// hour.
	/// </summary>
	int hour;
	/// <summary>
	/// Last database.level seen, persisted as "levellevel" and compared each frame to detect a
	/// level change.
	/// </summary>
	int level;
	int count;
	void Start () {
	kind = new int[40];
	leavekind = new int[40];
	scales= new float[40];
	rotations = new int[40];
		// Missing keys read as 0, so on a first run every slot starts with roll, scale and
		// rotation 0 and is fully rolled in the first Update.
		hour = PlayerPrefs.GetInt ("dayday");
		level = PlayerPrefs.GetInt ("levellevel");
		for(int i=0;i<40;i++)
		{
			
			kind[i] = PlayerPrefs.GetInt("leavekind"+i);
			leavekind [i] =PlayerPrefs.GetInt("leave"+i);
			scales[i] =PlayerPrefs.GetFloat("leavescale"+i);
			rotations[i] = PlayerPrefs.GetInt("leaverotate"+i);
		}
	}

	void Update () {
		// A GPS.presentHour of 0 never triggers this block, and this.hour keeps its old value in
		// that case.
		if (this.hour!=GPS.presentHour&&GPS.presentHour!=0)
				{
			//这是加载一次新叶子，删除旧叶子
		for (int i = 0; i < 40; i++) {
						// Zeroing here writes nothing to PlayerPrefs; the roll loop further down
						// sees the zeros in this same frame and saves the fresh values, which
						// replace the old ones.
						leavekind [i] = 0;
						scales[i] = 0;
						rotations[i]=0;
					}
			// The difference is taken before this.hour is overwritten. Example: a stored 10 and a
			// present 13 give 3 hours.
			int hours = GPS.presentHour - this.hour;
			// Updating and saving the hour right away makes the next frame see no change, so the
			// reset runs once per new hour.
			this.hour = GPS.presentHour;
			
            PlayerPrefs.SetInt("dayday",this.hour);
			
			PlayerPrefs.Save ();
			// Only fat[0] to fat[30] are visited. Entries equal to fatkind.fattotal stay as they
			// are, and the rest drop by the hours passed, clamp at 0 and are saved under "fat"+i.
			// Example: with 3 hours passed, 5 becomes 2 and 2 becomes 0.
			for (int i = 0; i < 31; i++) {
						if (fatkind.fat [i] != fatkind.fattotal) {
								fatkind.fat [i] = fatkind.fat [i]-hours;
				if(fatkind.fat [i]<0)
								{
									fatkind.fat [i]=0;
								}
								
								PlayerPrefs.SetInt ("fat" + i, fatkind.fat [i]);
               
								PlayerPrefs.Save ();
						}
				}
		}


       
        // A level change performs the same reset as a new hour, but each weight below fattotal
        // drops by a fixed 30. A database.level of 0 never triggers it. If the hour and the level
        // change in the same frame, both reductions apply before the roll loop below.
        if (this.level != database.level&&database.level!=0)
        {
            
            for (int i = 0; i < 40; i++)
            {
                leavekind[i] = 0;
				scales[i] = 0;
				rotations[i]=0;
            }
			
            // Storing and saving the new level makes this block run once per level change.
            this.level = database.level;
            PlayerPrefs.SetInt("levellevel", this.level);
			
			PlayerPrefs.Save ();
			// Same rules as the hourly pass: weights equal to fattotal are skipped, and the others
			// lose 30, clamp at 0 and are saved. Example: 45 becomes 15, and 20 becomes 0.
			for (int i = 0; i < 31; i++) {
						if (fatkind.fat [i] != fatkind.fattotal) {
								fatkind.fat [i] = fatkind.fat [i]-30;
								if(fatkind.fat [i]<0)
								{
									fatkind.fat [i]=0;
								}
								PlayerPrefs.SetInt ("fat" + i, fatkind.fat [i]);
								PlayerPrefs.Save ();
						}
				}
        }
		

	
		// Runs over all 40 slots every frame. PlayerPrefs is written only for slots that get a new
		// roll, scale or rotation, so frames with no change save nothing.
		for (int i = 0; i < 40; i++) {
						if (leavekind [i] <=0) {
                // Random.Range with int arguments excludes the upper bound, so the roll lies in
                // 1..fattotal inclusive.
                leavekind[i] = Random.Range(1,fatkind.fattotal+1);
								PlayerPrefs.SetInt ("leave" + i, leavekind [i]);
								
								PlayerPrefs.Save ();}
                
				// Walks cumulative weights with fat[30] first and then fat[1] to fat[29]. The
				// first partial sum that exceeds the roll picks kind 31, then kinds 2 to 30 in
				// order, and fat[0] is never summed. Example: fat[30]=2 and fat[1]=3: a roll of 1
				// gives kind 31; a roll of 4 is not below 2 but is below 5, so it gives kind 2.
				if (leavekind [i] < fatkind.fat [30]) {
										kind [i] = 31;
								} else if (leavekind [i] < fatkind.fat [30] + fatkind.fat [1]) {
										kind [i] = 2;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]){
											kind[i] = 3;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]){
											kind[i] = 4;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]){
											kind[i] = 5;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]){
											kind[i] = 6;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]){
											kind[i] = 7;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]){
											kind[i] = 8;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]){
											kind[i] = 9;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]){
											kind[i] = 10;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]){
											kind[i] = 11;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]){
											kind[i] = 12;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]){
											kind[i] = 13;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]){
											kind[i] = 14;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]){
											kind[i] = 15;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]){
											kind[i] = 16;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]){
											kind[i] = 17;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]){
											kind[i] = 18;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]){
											kind[i] = 19;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]+fatkind.fat[19]){
											kind[i] = 20;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]+fatkind.fat[19]+fatkind.fat[20]){
											kind[i] = 21;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]+fatkind.fat[19]+fatkind.fat[20]+fatkind.fat[21]){
											kind[i] = 22;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]+fatkind.fat[19]+fatkind.fat[20]+fatkind.fat[21]+fatkind.fat[22]){
											kind[i] = 23;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]+fatkind.fat[19]+fatkind.fat[20]+fatkind.fat[21]+fatkind.fat[22]+fatkind.fat[23]){
											kind[i] = 24;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]+fatkind.fat[19]+fatkind.fat[20]+fatkind.fat[21]+fatkind.fat[22]+fatkind.fat[23]+fatkind.fat[24]){
											kind[i] = 25;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]+fatkind.fat[19]+fatkind.fat[20]+fatkind.fat[21]+fatkind.fat[22]+fatkind.fat[23]+fatkind.fat[24]+fatkind.fat[25]){
											kind[i] = 26;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]+fatkind.fat[19]+fatkind.fat[20]+fatkind.fat[21]+fatkind.fat[22]+fatkind.fat[23]+fatkind.fat[24]+fatkind.fat[25]+fatkind.fat[26]){
											kind[i] = 27;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]+fatkind.fat[19]+fatkind.fat[20]+fatkind.fat[21]+fatkind.fat[22]+fatkind.fat[23]+fatkind.fat[24]+fatkind.fat[25]+fatkind.fat[26]+fatkind.fat[27]){
											kind[i] = 28;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]+fatkind.fat[19]+fatkind.fat[20]+fatkind.fat[21]+fatkind.fat[22]+fatkind.fat[23]+fatkind.fat[24]+fatkind.fat[25]+fatkind.fat[26]+fatkind.fat[27]+fatkind.fat[28]){
											kind[i] = 29;
								}else if(leavekind[i]<fatkind.fat[30]+fatkind.fat[1]+fatkind.fat[2]+fatkind.fat[3]+fatkind.fat[4]+fatkind.fat[5]+fatkind.fat[6]+fatkind.fat[7]+fatkind.fat[8]+fatkind.fat[9]+fatkind.fat[10]+fatkind.fat[11]+fatkind.fat[12]+fatkind.fat[13]+fatkind.fat[14]+fatkind.fat[15]+fatkind.fat[16]+fatkind.fat[17]+fatkind.fat[18]+fatkind.fat[19]+fatkind.fat[20]+fatkind.fat[21]+fatkind.fat[22]+fatkind.fat[23]+fatkind.fat[24]+fatkind.fat[25]+fatkind.fat[26]+fatkind.fat[27]+fatkind.fat[28]+fatkind.fat[29]){
											kind[i] = 30;
								}else{
											// Any roll at or above fat[30]+fat[1]+...+fat[29]
											// lands here, so kind 1 takes the leftover range up to
											// fattotal, and if all those weights are 0 every slot
											// becomes kind 1.
											kind[i] = 1;
								}
			
					if (scales [i] == 0) {
							// 0.2 + 0.02*k with k from 1 to 9 gives scales from 0.22 to 0.38. The
							// result is never 0, so a slot keeps its scale until the next reset
							// clears it.
							scales [i] = 0.2f + 0.02f * Random.Range (1, 10);
							PlayerPrefs.SetFloat ("leavescale" + i, scales [i]);

							PlayerPrefs.Save ();
						}
					if (rotations [i] == 0) {
							
							// Rotation is 1 to 359 degrees; 0 is excluded, which keeps 0 free to
							// mean not yet rolled.
							rotations [i] = Random.Range (1, 360);
							
							PlayerPrefs.SetInt ("leaverotate" + i,rotations [i]);
							
							PlayerPrefs.Save ();
					}
				 
						
    }
}
}
