/*
 * Hides a lock sprite once the entry of fatkind.havefat that belongs to this object is set. Start
 * caches the object's tag and its UI2DSprite. Each frame, Update maps the tag to an index and
 * enables the sprite while that entry is 0 or less, disabling it when the entry is above 0. It
 * only reads the flags and never changes them.
 */
using UnityEngine;

public class fatlock : MonoBehaviour {
	string sb;
	UI2DSprite ui;
	// Use this for initialization
	void Start () {
		// The tag is read once, so the index this object follows is fixed after Start.
		sb = gameObject.tag;
		ui = gameObject.GetComponent<UI2DSprite>();
	}
	
	// Update is called once per frame
	void Update () {
		// Tag n checks entry n+10, so tags 1 to 20 cover entries 11 to 30; any other tag leaves
		// the sprite as it is.
		if(sb.Equals("1"))
		{
			if(fatkind.havefat[11] > 0)
			{
				// The sprite's state is rewritten every frame, so it follows the flag whenever the
				// flag changes.
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("2"))
		{
			if(fatkind.havefat[12] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("3"))
		{
			if(fatkind.havefat[13] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("4"))
		{
			if(fatkind.havefat[14] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("5"))
		{
			if(fatkind.havefat[15] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("6"))
		{
			if(fatkind.havefat[16] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("7"))
		{
			if(fatkind.havefat[17] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("8"))
		{
			if(fatkind.havefat[18] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("9"))
		{
			if(fatkind.havefat[19] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("10"))
		{
			if(fatkind.havefat[20] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("11"))
		{
			if(fatkind.havefat[21] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("12"))
		{
			if(fatkind.havefat[22] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("13"))
		{
			if(fatkind.havefat[23] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("14"))
		{
			if(fatkind.havefat[24] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("15"))
		{
			if(fatkind.havefat[25] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("16"))
		{
			if(fatkind.havefat[26] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("17"))
		{
			if(fatkind.havefat[27] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("18"))
		{
			if(fatkind.havefat[28] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("19"))
		{
			// Tags 19 and 20 read entries 29 and 30, beyond the 11 to 28 range that fatllabel's
			// Update sets.
			if(fatkind.havefat[29] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}else if(sb.Equals("20"))
		{
			if(fatkind.havefat[30] > 0)
			{
				ui.enabled = false;
			}else
			{
				ui.enabled = true;
			}
		}
	}
}
