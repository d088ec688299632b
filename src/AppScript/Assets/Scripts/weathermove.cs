/*
 * The first time GPS reports a nonzero x, shifts a weather sprite once by the scaled GPS offset;
 * begin stops this from repeating. While commonlogic.MENU is 2, it follows the camera by jumping
 * 40 units along an axis whenever the sprite is more than 30 units away on that axis.
 */
using UnityEngine;

 public class weathermove : MonoBehaviour {

 	Vector3 mPosition = new Vector3();
	int begin;
	Vector3 cposition = new Vector3();
	
	private float X ;
	private float Y ;
	private float Z ;
	
	void Start () {
	
	X=transform.position.x;
	Y=transform.position.y;
	Z=transform.position.z;
	}
	
	void Update () {
	
	X=transform.position.x;
	Y=transform.position.y;
	Z=transform.position.z;
	
	if(GPS.presentX!=0)
	{if(begin==0)
	{
	mPosition.Set(X+(float)(GPS.presentX*GPS.mapRate),Y+(float)(GPS.presentY*GPS.mapRate),Z);
	transform.position = mPosition;
	begin=1;
	}}
	
	if(commonlogic.MENU==2)
	{
	if(ccamera.cameraX-X>30){
	cposition.Set(X+40,Y,Z);
	transform.position = cposition;}
	
	if(ccamera.cameraX-X<-30){
	cposition.Set(X-40,Y,Z);
	transform.position = cposition;}
	
	if(ccamera.cameraY-Y>30){
	cposition.Set(X,Y+40,Z);
	transform.position = cposition;}
	
	if(ccamera.cameraY-Y<-30){
	cposition.Set(X,Y-40,Z);
	transform.position = cposition;}
	}
}
}
