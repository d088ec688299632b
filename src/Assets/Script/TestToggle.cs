/*
 * Uses the shared static test value to switch this object's 2D collider. A value of 0 enables it,
 * 1 disables it and moves the object back to the position recorded in Start, and other values
 * change nothing.
 */
using UnityEngine;

public class TestToggle : MonoBehaviour {
	UI2DSprite s;
	public static int test;
	Vector3 mposition;
	// Use this for initialization
	void Start () {
		s = gameObject.GetComponent<UI2DSprite>();
		mposition=this.transform.position;
		
	}
	
	// Update is called once per frame
	void Update () {
		if(test==0)
		{
			if(gameObject.collider2D!=null)
			{
				gameObject.collider2D.enabled=true;
			}
		}
		if(test==1)
		{
			transform.position=mposition;
			if(gameObject.collider2D!=null)
			{
				gameObject.collider2D.enabled=false;
			}
		}
	}
	/// <summary>
	/// Clears a tip flag that the TipSlot scripts read to decide visibility.
	/// </summary>
	public void ClearTipOne()
	{
		tiplogic.tip[1]=0;
	}
	public void ClearTipTwo()
	{
		tiplogic.tip[2]=0;
	}
}
