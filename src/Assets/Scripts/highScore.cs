using UnityEngine;

public class highScore : MonoBehaviour
{
	private UILabel lb;
	private int highscore;
	public static int isBeaten;
	// Use this for initialization
	void Start ()
	{
	
		lb=gameObject.GetComponent<UILabel>();
		// Baseline is taken once at start; a later rise in trmenu.level[3] counts as beaten.
		highscore=trmenu.level[3];
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(trmenu.level[3]>highscore)
		{
			// isBeaten is static and never cleared in this class, so the label stays on.
			isBeaten=1;
		}
		
		if(isBeaten==1)
			lb.enabled=true;
		
		else
			lb.enabled=false;
	}
}
