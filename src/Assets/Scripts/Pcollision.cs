/*
 * On start, reads an integer from PlayerPrefs keyed by this GameObject's name and caches its own
 * SpriteRenderer. If the key is missing, GetInt returns 0.
 */
using UnityEngine;


public class Pcollision : MonoBehaviour {

	
	private string mname;
	private int districtWeather; 
	
	private float x1;
	private float x2;
	private float y1;
	private float y2;
	
	SpriteRenderer up;
	SpriteRenderer rainy;
	SpriteRenderer sunny;
	Sprite rr;
	GameObject sun;
	GameObject rain;
	Sprite ss;
	Sprite tt;
	Sprite ww;
	Sprite nn;
	
	SpriteRenderer thunder;
	SpriteRenderer snowy;
	SpriteRenderer windy;
	GameObject wind;
	GameObject Thunder;
	GameObject snow;
	
	

 	void Start () {

		mname=gameObject.name;
		districtWeather=PlayerPrefs.GetInt(mname);
		
		up = gameObject.GetComponent<SpriteRenderer>();
		
	}
	
}
