/*
 * Shows this object only once it counts as discovered: a saved point in database lies strictly
 * within one unit of it on both x and y. When myPosition enters that square while the object is
 * still undiscovered, its own position is added as a new point and saved to PlayerPrefs. Once
 * discover is 1 it is never set back to 0.
 */
using UnityEngine;

public class district2 : MonoBehaviour {
	private int discover;
	private float x1;
	private float x2;
	private float y1;
	private float y2;
	private Color level1;
	private Color level2;
	private Color level3;
	private Color level4;
	private Color level5;
	private Color level6;
	private Color level7;
	private Color level8;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		x1=transform.position.x-1.0f;
		x2=transform.position.x+1.0f;
		y1=transform.position.y-1.0f;
		y2=transform.position.y+1.0f;
		// The square is open, so a point exactly one unit away on either axis does not count.
		for(int i=0;i<database.pointCount;i++)
		{
			if(database.pointx[i]<x2 && database.pointx[i]>x1 && 
				database.pointy[i]<y2 && database.pointy[i]>y1)
			{
				discover=1;
			}
		}
		if(discover==0)
		{
			gameObject.renderer.enabled=false;
		}
		else if(discover==1)
		{
			gameObject.renderer.enabled=true;
		}
		
		if(discover==0 && myPosition.X<x2 && myPosition.X>x1 && myPosition.Y<y2 && myPosition.Y>y1)
		{
			// The count goes up first, so the new point sits at index pointCount-1; with 3 saved
			// points it is written to slot 3 under the keys pointx3 and pointy3.
			database.pointCount++;
			PlayerPrefs.SetInt("pointCount",database.pointCount);
			database.pointx[database.pointCount-1]=transform.position.x;
			database.pointy[database.pointCount-1]=transform.position.y;
			PlayerPrefs.SetFloat("pointx"+(database.pointCount-1),database.pointx[database.pointCount-1]);
			PlayerPrefs.SetFloat("pointy"+(database.pointCount-1),database.pointy[database.pointCount-1]);
			discover=1;
		}
	}
}
