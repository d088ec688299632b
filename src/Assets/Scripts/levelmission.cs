/*
 * Each frame, raises the level when experience has reached treeLevelLogic.expMax, health is at
 * least 1000 and level is below levelmax. It then resets experience to 0 and saves both. finish is
 * 1 only on a frame where a level-up happened.
 */
using UnityEngine;

public class levelmission : MonoBehaviour {
	public static int finish;
	public static string describe;

	// Use this for initialization
	void Start () {
		describe="把肚子填满我才升级！";
	}
	
	// Update is called once per frame
	void Update () {
		if(database.exp >= treeLevelLogic.expMax)
		{
			if(database.health>=1000 && database.level<database.levelmax)
			{
				database.level++;
				database.exp=0;
				PlayerPrefs.SetInt("myLevel",database.level);
				PlayerPrefs.Save();
				PlayerPrefs.SetFloat("Exp",database.exp);
				PlayerPrefs.Save();
				finish=1;
			}
			else
			{
				finish=0;
			}
		}
		else
		{
			finish=0;
		}
	}
	void OnDown()
	{
		if(database.exp >= treeLevelLogic.expMax)
		{
		}
	}
}
