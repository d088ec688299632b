using UnityEngine;

public class sunBar : MonoBehaviour {
	UILabel child;
	UISlider sun;
	// Use this for initialization
	void Start () {
		child = gameObject.GetComponent<UILabel>();
		sun = gameObject.GetComponent<UISlider>();
	}
	
	// Update is called once per frame
	void Update () {
		if (child!=null)
		{
			// The label truncates sun to a whole number; the slider below uses the uncast value.
			child.text=(int)database.sun+"/"+treeLevelLogic.sunMax;
		}
		if (sun!= null)
		{
			sun.value=database.sun/treeLevelLogic.sunMax;
		}
	}
}
