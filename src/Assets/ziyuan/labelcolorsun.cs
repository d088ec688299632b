/*
 * Each frame, turns this label red while its sun exceeds database.sun, and otherwise restores its
 * Start color.
 */
using UnityEngine;

public class labelcolorsun : MonoBehaviour {
	//判断货币是否充足
	public int sun=0;
	UILabel lb=null;
	 Color mcolor;
	void Start () {
		lb = this.gameObject.GetComponent<UILabel>();
		mcolor = lb.color;
	}

	void Update () {
		if (sun > database.sun) {
			lb.color = Color.red;
		} else {
			lb.color = mcolor;
		}
	}
}
