/*
 * Shows or hides this object's panel, sprite and 2D collider together. They are enabled while
 * menuChangeLogic.TIPMENU is 1 and disabled for any other value.
 */
using UnityEngine;

public class tmenu : MonoBehaviour {
	UIPanel pl;
	UI2DSprite sp;
	// Use this for initialization
	void Start () {
		pl = gameObject.GetComponent<UIPanel>();
		sp = gameObject.GetComponent<UI2DSprite>();
	}
	
	// Update is called once per frame
	void Update () {
		if(menuChangeLogic.TIPMENU==1)
		{
			if(pl!=null)
			{
				pl.enabled=true;
			}
			if(sp!=null)
			{
				sp.enabled=true;
			}
			// Each component is null-checked, so the script also works on objects that have only
			// some of the three.
			if(gameObject.collider2D!=null){
				gameObject.collider2D.enabled=true;
			}
		}
		else
		{
			if(pl!=null)
			{
				pl.enabled=false;
			}
			if(sp!=null)
			{
				sp.enabled=false;
			}
			if(gameObject.collider2D!=null){
				gameObject.collider2D.enabled=false;
			}
		}
	}
}
