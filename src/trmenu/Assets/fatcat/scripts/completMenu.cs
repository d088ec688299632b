/*
 * Each frame, enables the attached UIPanel and any 2D collider while trmenu.suremenu is 2, and
 * disables both otherwise.
 */
using UnityEngine;

public class completMenu : MonoBehaviour {

	private UIPanel pl;
	// Use this for initialization
	void Start () {
		pl = gameObject.GetComponent<UIPanel>();
	}

	// Update is called once per frame
	void Update () {
		if(trmenu.suremenu == 2)
		{
			if(pl != null)
			{
			pl.enabled = true;
			}
			if(gameObject.collider2D != null)
			{
				gameObject.collider2D.enabled = true;
			}
		}
		else
		{
			if(pl != null)
			{
			pl.enabled = false;
			}
			if(gameObject.collider2D != null)
			{
				gameObject.collider2D.enabled = false;
			}

		}
	}
}
