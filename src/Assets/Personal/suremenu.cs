/*
 * Each frame, enables this object's UIPanel and 2D collider only while trmenu.suremenu is 1, so
 * values 0 and 2 both hide them.
 */
using UnityEngine;

public class suremenu : MonoBehaviour {

	private UIPanel pl;

	void Start () 
	{
		pl=gameObject.GetComponent<UIPanel>();
	}

	void Update () 
	{
		if(trmenu.suremenu==1)
		{
			if(pl!=null)
				pl.enabled=true;
			if(gameObject.collider2D!=null)
				gameObject.collider2D.enabled=true;
		}
		else
		{
			if(pl!=null)
				pl.enabled=false;
			if(gameObject.collider2D!=null)
				gameObject.collider2D.enabled=false;
		}
	}
}
