/*
 * Places the player marker at the GPS coordinates scaled by GPS.mapRate, offset from the marker's
 * starting scene position (sx, sy). It also rotates the marker by the negated GPS heading. The
 * marker's position and its left and right collider edges are published as statics for other
 * scripts.
 */
using UnityEngine;

public class myPosition : MonoBehaviour {

 	public static Vector3 mPosition = new Vector3();
	public static Vector3 mrotation = new Vector3();
	public static float X; 
	public static float Y;
	
	public static float x1;
	public static float x2;
	
	public static float sx;
	public static float sy;
 
	void Start () {  
	
 	sx= transform.position.x;
	sy= transform.position.y;
	}  
 	
	void Update () {
	
	if(GPS.presentX!=0)
	{
	mPosition.Set((float)(GPS.presentX*GPS.mapRate)+sx,(float)(GPS.presentY*GPS.mapRate)+sy,0);
	transform.position = mPosition;
	}
	
	x1=transform.position.x-collider2D.bounds.size.x/2;
	x2=transform.position.x+collider2D.bounds.size.x/2;

	mPosition.Set((float)(GPS.presentX*GPS.mapRate)+sx,(float)(GPS.presentY*GPS.mapRate)+sy,0);
	transform.position = mPosition;
	
	X=transform.position.x;
	Y=transform.position.y; 
	
	mrotation.Set(0,0,-GPS.degree);
	transform.localEulerAngles = new Vector3(0,0,-GPS.degree);
	
 	} 
}
