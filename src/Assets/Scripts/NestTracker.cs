/*
 * Keeps the nest position in shared statics and each frame derives the step the birds move by,
 * showing the nest only from level 3.
 */
using UnityEngine;

public class NestTracker : MonoBehaviour
{
		
		public static float posX;
		public static float posY; 
		public static float speedx;
		public static float speedy;
		// Use this for initialization
		void Start ()
		{
				posX = transform.position.x;
				posY = transform.position.y;
		}
	
	
		// Update is called once per frame
		void Update ()
		{
			if(database.level>=3)
		{
			gameObject.renderer.enabled=true;
		}
		else
		{
			gameObject.renderer.enabled=false;
		}
				// A sixtieth of the bird-to-nest offset, so an offset of 3 gives 0.05 per frame.
				speedx = (birdFly.startX - posX)/60;
				speedy = (birdFly.startY - posY)/60;
		}
}
