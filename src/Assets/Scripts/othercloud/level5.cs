/*
 * Finds the objects Tree1 to Tree24 by name at start and places trees to match database.level.
 * When the level changes, the tree numbered like the level moves to a display position, and the
 * others among the first fifteen move to (-100,-100). Every frame, Tree15 stays at the display
 * position from level 15 upward. Trees 16 to 24 are each shown once the level reaches their
 * number, so they add up as the level rises.
 */
using UnityEngine;

public class level5 : MonoBehaviour {
	private Vector3 sposition;
	private Vector3 mposition;
	private Vector3 mrotate;
	private int level;
	public GameObject[] trees;
	public GameObject tree;

	// Use this for initialization
	void Start () {
		// Index i holds the object named Tree(i+1), so trees[14] is Tree15.
		trees=new GameObject[24];
		sposition.Set(-100,-100,0);
		mposition.Set(0,-2.5f,10);
		mrotate.Set(0,0,0);
		transform.localPosition=mposition;
		tree=GameObject.Find("Tree10");
		for(int i=0;i<24;i++)
		{
			trees[i]=GameObject.Find("Tree"+(i+1));
		}
	}

	// Update is called once per frame
	void Update () {
		// The cached level starts at 0, so the first frame with a nonzero level repositions the
		// trees; for example, level 3 puts Tree3 at (0,-2.5,10).
		if(level!=database.level)
		{
			for(int i=0;i<15;i++)
			{
				if(i+1==database.level)
				{
					if(trees[i]!=null)
					{
						trees[i].transform.localPosition=mposition;
					}
				}
				else
				{
					if(trees[i]!=null)
					{
						trees[i].transform.localPosition=sposition;
					}
				}
			}
			level=database.level;
		}
		// This runs every frame, so it holds Tree15 in place even after the loop above has moved
		// it away.
		if(database.level>14)
		{
			trees[14].transform.localPosition=mposition;
		}
		if(database.level>15)
		{
			trees[15].renderer.enabled=true;
			
		}
		else
		{
			trees[15].renderer.enabled=false;
		}
		if(database.level>16)
		{
			trees[16].renderer.enabled=true;
			
		}
		else
		{
			trees[16].renderer.enabled=false;
		}
		if(database.level>17)
		{
			trees[17].renderer.enabled=true;
		}
		else
		{
			trees[17].renderer.enabled=false;
		}
		if(database.level>18)
		{
			trees[18].renderer.enabled=true;
		}
		else
		{
			trees[18].renderer.enabled=false;
		}
		if(database.level>19)
		{
			trees[19].renderer.enabled=true;
		}
		else
		{
			trees[19].renderer.enabled=false;
		}
		if(database.level>20)
		{
			trees[20].renderer.enabled=true;
		}
		else
		{
			trees[20].renderer.enabled=false;
		}
		if(database.level>21)
		{
			trees[21].renderer.enabled=true;
		}
		else
		{
			trees[21].renderer.enabled=false;
		}
		if(database.level>22)
		{
			trees[22].renderer.enabled=true;
		}
		else
		{
			trees[22].renderer.enabled=false;
		}
		if(database.level>23)
		{
			trees[23].renderer.enabled=true;
		}
		else
		{
			trees[23].renderer.enabled=false;
		}
	}
}
