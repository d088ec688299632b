using UnityEngine;

public class light : MonoBehaviour {
	private float alpha;
	
	// Use this for initialization
	void Start () {
		alpha=0.0f;
	}
	
	// Update is called once per frame
	void Update () {
		// Intensity ramps 0.05 per frame from 0 toward 2.0 for weather 1 and toward about 1.5
		// otherwise.
		if(GPS.realweather == 1)
		{
			if(alpha < 2.0f)
			{
				alpha+=0.05f;
			}
		}
		else if(GPS.realweather == 2)
		{
			if(alpha < 1.5)
			{
				alpha+=0.05f;
			}
			// For weather 2 only, intensity also steps down when above 1.6, pulling it back from a
			// weather-1 level.
			if(alpha > 1.6)
			{
				alpha-=0.05f;
			}
		}
		else
		{
			if(alpha < 1.5)
			{
				alpha+=0.05f;
			}
		}
		light.intensity=alpha;
	}
}
