using UnityEngine;

public class level5 : MonoBehaviour {
	private Vector3 sposition;
	private Vector3 mposition;
	private Vector3 mrotate;
	private int level;
	public GameObject[] hehe;
	public GameObject tree;

	// Use this for initialization
	void Start () {
		hehe=new GameObject[24];
		sposition.Set(-100,-100,0);
		mposition.Set(0,-2.5f,10);
		mrotate.Set(0,0,0);
		transform.localPosition=mposition;
		tree=GameObject.Find("Tree10");
		for(int i=0;i<24;i++)
		{
			hehe[i]=GameObject.Find("Tree"+(i+1));
		}
	}

	// Update is called once per frame
	void Update () {
		if(level!=database.level)
		{
			for(int i=0;i<15;i++)
			{
				if(i+1==database.level)
				{
					if(hehe[i]!=null)
					{
						hehe[i].transform.localPosition=mposition;
					}
				}
				else
				{
					if(hehe[i]!=null)
					{
						hehe[i].transform.localPosition=sposition;
					}
				}
			}
			level=database.level;
		}
		if(database.level>14)
		{
			hehe[14].transform.localPosition=mposition;
		}
		if(database.level>15)
		{
			hehe[15].renderer.enabled=true;
			
		}
		else
		{
			hehe[15].renderer.enabled=false;
		}
		if(database.level>16)
		{
			hehe[16].renderer.enabled=true;
			
		}
		else
		{
			hehe[16].renderer.enabled=false;
		}
		if(database.level>17)
		{
			hehe[17].renderer.enabled=true;
		}
		else
		{
			hehe[17].renderer.enabled=false;
		}
		if(database.level>18)
		{
			hehe[18].renderer.enabled=true;
		}
		else
		{
			hehe[18].renderer.enabled=false;
		}
		if(database.level>19)
		{
			hehe[19].renderer.enabled=true;
		}
		else
		{
			hehe[19].renderer.enabled=false;
		}
		if(database.level>20)
		{
			hehe[20].renderer.enabled=true;
		}
		else
		{
			hehe[20].renderer.enabled=false;
		}
		if(database.level>21)
		{
			hehe[21].renderer.enabled=true;
		}
		else
		{
			hehe[21].renderer.enabled=false;
		}
		if(database.level>22)
		{
			hehe[22].renderer.enabled=true;
		}
		else
		{
			hehe[22].renderer.enabled=false;
		}
		if(database.level>23)
		{
			hehe[23].renderer.enabled=true;
		}
		else
		{
			hehe[23].renderer.enabled=false;
		}
	}
}
