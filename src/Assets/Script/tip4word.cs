using UnityEngine;

public class tip4word : MonoBehaviour {
	UILabel lb;
	// Use this for initialization
	void Start () {
		lb=gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		// The label stays empty unless the MISSION tip equals 1.
		if(tiplogic.tip[(int)tipkind.MISSION]==1)
		{
			lb.text="附近有可完成的任务，去地图看看!";
		}
		else
		{
			lb.text=string.Empty;
		}
	}
}
