using UnityEngine;

public class nest2 : MonoBehaviour
{
		
		
		// Use this for initialization
		void Start ()
		{
				
		}
	
	
		// Update is called once per frame
		void Update ()
		{
			// The nest appears from level 3, the same threshold as NestTracker and birdFly.
			if(database.level>=3)
		{
			gameObject.renderer.enabled=true;
		}
		else
		{
			gameObject.renderer.enabled=false;
		}
				
		}
}
