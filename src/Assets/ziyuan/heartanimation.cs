/*
 * Pulses this object's scale once each time the static begin is set to 1, then sets begin back to
 * 0.
 */
using UnityEngine;

public class heartanimation : MonoBehaviour {
	//浇水种草的时候爱心会有动画
	public static int begin = 0;
	int count;
	Vector3 sc;
	float x;
	float y;
	void Start () {
		x = 1f;
		y = 1f;
	}
	
	// Update is called once per frame
	void Update () {
		if (begin == 1) {
						x = x + 0.3f;
						y = y + 0.3f;
						sc.Set (x, y, 1);
						this.gameObject.transform.localScale = sc;
						// From 1, seven 0.3 steps reach 3.1; begin 2 then also applies the first
						// 0.2 shrink in this same frame.
						if (x > 3) {
								begin = 2;
						}
				}
		if (begin == 2) {
			x = x - 0.2f;
			y = y - 0.2f;
			sc.Set (x, y, 1);
			this.gameObject.transform.localScale = sc;
			if (x < 1) {
				x = 1f;
				y = 1f;
				sc.Set (x, y, 1);
				this.gameObject.transform.localScale = sc;
					begin = 0;
					}//动画完结
		}
	}
}
