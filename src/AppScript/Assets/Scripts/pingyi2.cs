/*
 * Runs the same drift loop as pingyi1 with a 0.005 step. When local x exceeds 1500, the position
 * is reset to a random x from -2000 to -3900, assigned here as the world position.
 */
using UnityEngine;
using System;

public class pingyi2 : MonoBehaviour {

 	
	public float positionX ;  
    public float positionY ;  
    public float positionZ ;  
    private static Vector3 bposition = new Vector3(); 
	private int r;
	private float speedX=0.005f;

	void Start ()
	{   
		Application.targetFrameRate = 30; 
		
	} 
	
	// Update is called once per frame  
    void Update ()  
    {  
		
		positionX = transform.localPosition.x;  
        positionY = transform.localPosition.y;  
        positionZ = transform.localPosition.z;  
		
		if (positionX > 1500)
		{
		r=100*UnityEngine.Random.Range(20,40);
		positionX = -r;  
		bposition.Set(positionX,positionY,positionZ);  
		transform.position = bposition;   
		} 
		 
		transform.Translate(speedX,0,0);

	}
}
