/*
 * Shows a cold message while the COOL tip flag is 1 and clears the label otherwise. The text
 * depends on whether sun remains and on the temperature band: below 0, 0 to 10, or above 10 and
 * under 20.
 */
using UnityEngine;

public class sunword : MonoBehaviour {
	UILabel lb;
	// Use this for initialization
	void Start () {
		lb=gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		if(tiplogic.tip[(int)tipkind.COOL]==1)
		{
			
		if(database.sun>0)
		{
			if(database.temperature<0)
			{
				lb.text="下雪了，树正在拼命消耗阳光免遭冻死！";
			}
			if(database.temperature>=0&&database.temperature<=10)
			{
				lb.text="温度非常低，树正在快速消耗阳光！";
			}
			
				// With sun left and a temperature of 20 or more, no branch assigns, so the label
				// keeps its previous text.
				if(database.temperature>10&&database.temperature<20)
				{
					lb.text="温度有点低,树正在消耗阳光以维持体温。";
				}
			
		}
		else
		{
			lb.text="温度太低，阳光耗尽，树的经验值正在减少！";
		}
		
		}
		else
		{
			lb.text=string.Empty;
		}
	}
}
