/*
 * Each frame, turns this label red while its rain exceeds database.rain, and otherwise restores
 * its Start color.
 */
using UnityEngine;

public class labelcolorrain : MonoBehaviour {
	//判断货币是否充足
	public int rain=0;
	Color mcolor;
	UILabel lb= null;
	void Start () {
		lb = this.gameObject.GetComponent<UILabel>();
		mcolor = lb.color;
	}

	void Update () {
		if (rain > database.rain) {
			lb.color = Color.red;
		} else {
			lb.color =mcolor;
		}
	}
}
