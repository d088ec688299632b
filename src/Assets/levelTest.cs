/*
 * Each frame, writes one entry of trmenu.level into this object's UILabel, picking the entry from
 * the object's tag, so tag "1" shows level[0] and tag "6" shows level[5].
 */
using UnityEngine;

public class levelTest : MonoBehaviour {

	// Use this for initialization
	void Start () {
		sb = this.gameObject.tag;
		lb = this.gameObject.GetComponent<UILabel>();

	}
	string sb = null;
	UILabel lb = null;
	// Update is called once per frame
	void Update () {
		// Any tag other than "1" to "6" leaves the label text untouched.
		if(sb.Equals("1"))
		{
			lb.text = ""+trmenu.level[0];
		}else if(sb.Equals("2"))
		{
			lb.text = ""+trmenu.level[1];
		}else if(sb.Equals("3"))
		{
			lb.text = ""+trmenu.level[2];
		}else if(sb.Equals("4"))
		{
			lb.text = ""+trmenu.level[3];
		}else if(sb.Equals("5"))
		{
			lb.text = ""+trmenu.level[4];
		}else if(sb.Equals("6"))
		{
			lb.text = ""+trmenu.level[5];
		}

	}
}
