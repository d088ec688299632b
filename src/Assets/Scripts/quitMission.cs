using UnityEngine;

public class quitMission : MonoBehaviour
{

		UI2DSprite pl;
		UILabel lb;
	// Use this for initialization
		void Start ()
		{
				pl=gameObject.GetComponent<UI2DSprite>();
				lb=gameObject.GetComponent<UILabel>();
		}
	
	// Update is called once per frame
		void Update ()
		{
		if(menuChangeLogic.TRAINMENU==1)
		{
				if(trmenu.menu!=0)
		{
			if(trmenu.mission!=0)
				{
						if (pl != null)
								pl.enabled = true;
						
						if (lb != null)
								lb.enabled = true;
						
						
						if (gameObject.collider2D != null) {
						
								gameObject.collider2D.enabled = true;
						}
				}
				
				else
				{
						if (pl != null)
								pl.enabled = false;
						
						if (lb != null)
								lb.enabled = false;
						
						
						if (gameObject.collider2D != null) {
						
								gameObject.collider2D.enabled = false;
						}
				}
		}
		else
		{
				if(pl!=null)
						pl.enabled=false;
				
				if(lb!=null)
						lb.enabled=false;
				
				
				if(gameObject.collider2D!=null)
				{
						
						gameObject.collider2D.enabled=false;
				}
		}
		}
		else
		{
						if(pl!=null)
						pl.enabled=false;
				
				if(lb!=null)
						lb.enabled=false;
				
				
				if(gameObject.collider2D!=null)
				{
						
						gameObject.collider2D.enabled=false;
				}
		}
	
		}
}
