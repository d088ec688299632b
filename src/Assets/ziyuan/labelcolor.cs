/*
 * Each frame, turns this label red while its money exceeds database.money, and otherwise restores
 * the color it had at Start.
 */
using UnityEngine;

public class labelcolor : MonoBehaviour {
	//判断货币是否充足
	public int money = 0;
	UILabel lb = null;
	Color mcolor;
	
	void Start () {
		lb = this.gameObject.GetComponent<UILabel>();
		mcolor = lb.color;
	}

	void Update () {
				if (money > database.money) {
						lb.color = Color.red;

					} else {

						lb.color = mcolor;

					}
	}
}
