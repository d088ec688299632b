/*
 * Recomputes the sun and rain caps every frame: 100, plus 20 per level above 1, plus a
 * hanginglogic bonus. For example, level 3 with no bonus gives 140.
 */
using UnityEngine;

public class treeLevelLogic : MonoBehaviour {
	
	public static float sunMax;
	public static float rainMax;
	public static float healthMax;
	public static float expMax;
	
	void Start () {
	}
	
	void Update () {
		sunMax=(database.level-1)*20+100+hanginglogic.doing[2];
		rainMax=(database.level-1)*20+100+hanginglogic.doing[3];
		healthMax=1000;
	}
}
