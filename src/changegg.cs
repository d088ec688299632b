using UnityEngine;

public class changegg : MonoBehaviour {

int begin;
	// Use this for initialization
	void Start () {
		
	}
	public AudioClip ClickSound ; 
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		// Clicks are ignored until the shared alpha reaches 1.
		if(startAnimationControl.alpha>=1){AudioSource.PlayClipAtPoint(ClickSound,new Vector3(0,0,-5));
        loadFa.end=1;}
	}
}
