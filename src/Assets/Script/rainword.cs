/*
 * Shows a heat message while the HOT tip flag is 1 and clears the label otherwise. The text
 * depends on whether rain remains and on the temperature band.
 */
using UnityEngine;

public class rainword : MonoBehaviour {
	UILabel lb;
	// Use this for initialization
	void Start () {
		lb=gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		if(tiplogic.tip[(int)tipkind.HOT]==1)
		{
		
		if(database.rain>0)
		{
			// With rain left and a temperature of 25 or below, neither branch assigns, so the
			// label keeps its previous text.
			if(database.temperature>=30)
			{
				lb.text="温度非常高，树正在快速消耗雨水！";
			}
			if(database.temperature>25&&database.temperature<30)
			{
				lb.text="温度有点高,树正在消耗雨水以降低体温。";
			}
		}
		else
		{
			lb.text="温度太高，雨水耗尽，树的经验值正在减少！";
		}
		
		}
		else
		{
			lb.text=string.Empty;
		}
	}
}
