using UnityEngine;

public class TipCollider : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Clickable only with six or more tips counted and TIPMENU at 1.
		if(tiplogic.tipcount<6)
		{
			gameObject.collider2D.enabled=false;
		}
		else
		{
			if(menuChangeLogic.TIPMENU==1)
			{
				gameObject.collider2D.enabled=true;
			}
			else
			{
				gameObject.collider2D.enabled=false;
			}
		}
	}
}
