/*
 * Holds the shared slot selection and six slot levels loaded from PlayerPrefs, and derives each
 * slot's doing and max values every frame.
 */
using UnityEngine;

public class hanginglogic : MonoBehaviour {
	public static int hangingmenu;
	public static int hangingzhuangtai;
	public static int[] level=new int[6];
	public static float[] doing=new float[6];
	public static int[] max=new int[6];
	// Use this for initialization
	void Start () {
		for(int i=0;i<6;i++){
			level[i]=PlayerPrefs.GetInt("level"+i);
		}
	}
	
	// Update is called once per frame
	void Update () {
		for(int i=0;i<6;i++){
			if(level[i]==0){
				// A stored 0 is read as level 1.
				level[i]=1;
			}
			doing[i]=level[i]*0.1f;
			if(i==0||i==1){
				doing[i]=level[i]*0.01f;
			}
			if(i==2||i==3){
				doing[i]=(level[i]-1)*50+50;
			}
			max[i]=level[i]*5;
		}
	}
}
