/*
 * Makes a worm wander. It moves left in its own frame every frame, and at random intervals it
 * either keeps its facing or flips 180 degrees and picks a new speed. Separately it drifts up or
 * down, re-chosen at other intervals, and wraps across a 7 by 11 area centred on the origin.
 */
using UnityEngine; 
using System;

public class wormmove : MonoBehaviour {

	float x;
    float y;
    Vector3 mposition = new Vector3();
	Vector3 mrotate = new Vector3();
	int i;
	int i2;
	int count;
	int countrandom;
	int countrandom2;
	int speedx;
	int speedy;
	

	
	void Start () {
			countrandom=UnityEngine.Random.Range(80,140);
			countrandom2=UnityEngine.Random.Range(160,220);
			speedx=UnityEngine.Random.Range(3,8);
			speedy=UnityEngine.Random.Range(3,8);
	}
	
	void Update () {
	
	count++;
	
	x=transform.position.x;
    y=transform.position.y;
	
	transform.Translate(-0.01f*speedx,0,0);
		
	// A turn happens when count is a multiple of countrandom. Because countrandom changes at each
	// turn, the next one comes at the next multiple of the new value. For example, at count 100 a
	// new value of 120 turns at 120.
	if(count%countrandom==0){
			i=UnityEngine.Random.Range(1,3);
			speedx=UnityEngine.Random.Range(3,8);
			countrandom=UnityEngine.Random.Range(80,160);
			
			if(i==1){
			transform.Rotate(0,0,0);}else
			transform.Rotate(0,180,0);
			
			
	}
	
	if(count%countrandom2==0){
			// Random.Range(1,3) yields 1 or 2, and i2 starts at 0, so the worm drifts down until
			// the first vertical choice.
			i2=UnityEngine.Random.Range(1,3);
			speedy=UnityEngine.Random.Range(3,8);
	}
	if(i2==1){
	transform.Translate(0,0.01f*speedy,0);}
	else{
	transform.Translate(0,-0.01f*speedy,0);
	}
	
	
	if(x>3.5){
		x=x-7;
		mposition.Set(x,y,0);
		transform.position=mposition;
	}
	if(x<-3.5){
		x=x+7;
		mposition.Set(x,y,0);
		transform.position=mposition;
	}
	if(y>5.5){
		y=y-11;
		mposition.Set(x,y,0);
		transform.position=mposition;
	}
	if(y<-5.5){
		y=y+11;
		mposition.Set(x,y,0);
		transform.position=mposition;
	}
	}
	
	/// <summary>
	/// Lowers the shared worm count by one and saves it under "worm".
	/// </summary>
	public void kill(){
	mposition.Set(-1,-1,0);
	database.worm=database.worm-1;
	PlayerPrefs.SetInt("worm",database.worm);
	}
}
