using UnityEngine;

public class tip3word : MonoBehaviour {
	UILabel lb;
	// Use this for initialization
	void Start () {
		lb=gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		// Tip 3 at 1 shows the text; any other value clears it.
		if(tiplogic.tip[3]==1)
		{
			lb.text="看看你的小伙伴";
		}
		else
		{
			lb.text=string.Empty;
		}
	}
	}
