using UnityEngine;

public class tip2word : MonoBehaviour {
	UILabel lb;
	// Use this for initialization
	void Start () {
		lb=gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		// Rewrites the label every frame, so text set elsewhere is overwritten.
		if(tiplogic.tip[2]==1)
		{
			lb.text="害虫会影响健康，除掉它们!";
		}
		else
		{
			lb.text=string.Empty;
		}
	}
}
