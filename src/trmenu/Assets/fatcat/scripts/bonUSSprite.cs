/*
 * Each frame, picks a label text from the current trmenu.menu and whether that menu's trmenu.level
 * entry is 1, then shows or hides both the attached UILabel and UI2DSprite together. They are
 * shown only while the current menu's level is above its lastlevel entry and trmenu.suremenu is 2.
 * Either component may be missing, so each use is null-checked.
 */
using UnityEngine;

public class bonUSSprite : MonoBehaviour {
	private UILabel lb;
	private UI2DSprite ui;

	// Use this for initialization
	void Start () {
		ui = gameObject.GetComponent<UI2DSprite>();
		lb = gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		// Expects trmenu.menu to be 1 or more, because the level and lastlevel arrays are read at
		// menu-1. A menu value above 6 leaves the label text unchanged.
		if(trmenu.level[trmenu.menu-1] == 1)
		{
			if(lb != null)
			{
				switch(trmenu.menu)
				{
				case 1:
				{
					lb.text = "解锁111!";
					break;
				}
				case 2:
				{
					lb.text = "解锁222!";
					break;
				}
				case 3:
				{
					lb.text = "解锁333!";
					break;
				}
				case 4:
				{
					lb.text = "解锁444!";
					break;
				}
				case 5:
				{
					lb.text = "解锁555!";
					break;
				}
				case 6:
				{
					lb.text = "解锁666!";
					break;
				}
				default:
				{
					break;
				}
				}
			}
		}
		else
		{
			if(lb != null)
			{
				switch(trmenu.menu)
				{
				case 1:
				{
					lb.text = "得到更好的111";
					break;
				}
				case 2:
				{
					lb.text = "得到更好的222";
					break;
				}
				case 3:
				{
					lb.text = "得到更好的333";
					break;
				}
				case 4:
				{
					lb.text = "得到更好的444";
					break;
				}
				case 5:
				{
					lb.text = "得到更好的555";
					break;
				}
				case 6:
				{
					lb.text = "得到更好的666";
					break;
				}
				default:
				{
					break;
				}
				}
			}
		}
		if(ui != null)
		{
			switch(trmenu.menu)
			{
			case 1:
			{
				break;
			}
			case 2:
			{
				break;
			}
			case 3:
			{
				break;
			}
			case 4:
			{
				break;
			}
			case 5:
			{
				break;
			}
			case 6:
			{
				break;
			}
			default:
			{
				break;
			}
			}
		}
		// Both components are switched together, so they are never shown one without the other.
		// For example, lastlevel 1 and level 2 with suremenu 2 shows them; equal levels hide them.
		if(trmenu.lastlevel[trmenu.menu-1] < trmenu.level[trmenu.menu-1] && trmenu.suremenu == 2)
		{
			if(ui!= null)
			{
				ui.enabled = true;
			}
			if(lb != null)
			{
				lb.enabled = true;
			}
		}
		else
		{
			if(ui != null)
			{
				ui.enabled = false;
			}
			if(lb != null)
			{
				lb.enabled = false;
			}
		}
	}
}
