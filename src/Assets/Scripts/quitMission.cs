using UnityEngine;

public class quitMission : MonoBehaviour
{

		UI2DSprite pl;
		UILabel lb;
	// Use this for initialization
		void Start ()
		{
				pl=(UI2DSprite)gameObject.GetComponent<UI2DSprite>();
				lb=(UILabel)gameObject.GetComponent<UILabel>();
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
						
						
						if ((Collider2D)gameObject.collider2D != null) {
						
								((Collider2D)gameObject.collider2D).enabled = true;
						}
				}
				
				else
				{
						if (pl != null)
								pl.enabled = false;
						
						if (lb != null)
								lb.enabled = false;
						
						
						if ((Collider2D)gameObject.collider2D != null) {
						
								((Collider2D)gameObject.collider2D).enabled = false;
						}
				}
		}
		else
		{
				if(pl!=null)
						pl.enabled=false;
				
				if(lb!=null)
						lb.enabled=false;
				
				
				if((Collider2D)gameObject.collider2D!=null)
				{
						
						((Collider2D)gameObject.collider2D).enabled=false;
				}
		}
		}
		else
		{
						if(pl!=null)
						pl.enabled=false;
				
				if(lb!=null)
						lb.enabled=false;
				
				
				if((Collider2D)gameObject.collider2D!=null)
				{
						
						((Collider2D)gameObject.collider2D).enabled=false;
				}
		}
	
		}
}
