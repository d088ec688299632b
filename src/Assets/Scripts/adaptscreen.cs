/*
 * Once at start, scales this object's width by the screen aspect ratio over 0.6 and shares that
 * factor as rate.
 */
using UnityEngine;

public class adaptscreen : MonoBehaviour
{
		private float width;
		private float height;
		public static float rate;
		private float sx;
		private float sy;
		private Vector3 mscale;
	
	
	
	
	
		// Use this for initialization
		void Start ()
		{
				width=Screen.width;
				height=Screen.height;
				// A 1080x1920 screen gives 0.5625/0.6 = 0.9375, which narrows the object slightly.
				rate= width/height/0.6f;
				sx=gameObject.transform.localScale.x;
				sy=gameObject.transform.localScale.y;
				mscale.Set(sx*rate,sy,1);
				gameObject.transform.localScale=mscale;
		}
	
	// Update is called once per frame
		void Update ()
		{
				
		}
}
