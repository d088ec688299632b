/*
 * On start, fills the static arrays with scene objects l2 to l5, their SpriteRenderers and their
 * current sprites, for other scripts to read.
 */
using UnityEngine;

public class leavel : MonoBehaviour {
	public static GameObject[] levelObjects;
	public static SpriteRenderer[] spriteRenderers;
	public static Sprite[] sprites;
	
	void Start () {
		levelObjects = new GameObject[4] ;
		spriteRenderers = new SpriteRenderer[4] ;
		sprites = new Sprite[4] ;
	
		for (int i = 0; i < 4; i++) {
			// Slot i holds object l(i+2), so slot 0 is l2 and slot 3 is l5.
			levelObjects [i] =  GameObject.Find( "l"+(i + 2));
			spriteRenderers [i] = levelObjects [i].GetComponent<SpriteRenderer> ();
			
			sprites [i] = spriteRenderers [i].sprite;
		}
}


 
	// Update is called once per frame
	void Update () {
	
	}
 
}
