/*
 * Mirrors database.temperature on this object each frame, as label text and on a slider. The label
 * colour switches on a threshold of 20.
 */
using UnityEngine;

public class TemperatureBar : MonoBehaviour {
	UILabel child;
	UISlider temperature;
	// Use this for initialization
	void Start () {
		child = gameObject.GetComponent<UILabel>();
		temperature=gameObject.GetComponent<UISlider>();
	}
	
	// Update is called once per frame
	void Update () {
		if (child!=null)
		{
			// Above 20 the label is orange-red, and at 20 or below it is light blue.
			if(database.temperature>20)
			{
				child.color=new Color(238/255f,74/255f,38/255f,255/255f);
			}
			else
			{
				child.color=new Color(39/255f,207/255f,243/255f,255/255f);
			}
			child.text=""+database.temperature;
		}
		if(temperature!=null)
		{
			temperature.value=(database.temperature+20)/60;
		}
	}
}
