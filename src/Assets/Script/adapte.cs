using UnityEngine;

public class adapte : MonoBehaviour {
	Vector3 mpostion;
	float x;
	float y;
	float z;
	int begin;
	// Use this for initialization
	void Start () {
		x=this.transform.localPosition.x;
		y=this.transform.localPosition.y;
		z=this.transform.localPosition.z;
	}
	
	// Update is called once per frame
	void Update () {
	// Runs once, on the first frame; if the rate is still 0 then, x is never scaled.
	if(begin==0)
	{
		if(adaptscreen.rate!=0)
		{
		mpostion.Set(x*adaptscreen.rate,y,z);
		this.transform.localPosition=mpostion;
		}
		begin=1;
	}
	}
}
