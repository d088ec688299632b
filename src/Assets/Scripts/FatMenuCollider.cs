using UnityEngine;

public class FatMenuCollider : MonoBehaviour
{

		// Use this for initialization
		void Start ()
		{
		
		}
	
	// Update is called once per frame
		void Update ()
		{
				// Clickable only while the fat menu is open and no fat submenu is chosen.
				if (menuChangeLogic.FATMENU == 1 && fatkind.fatmenu==0) {
						gameObject.collider2D.enabled = true;
				} else {
						gameObject.collider2D.enabled = false;
				}

		}
}
