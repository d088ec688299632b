using UnityEngine;

public class startCloud : MonoBehaviour {
		string s;
	// Use this for initialization
	void Start () {
		s=this.gameObject.tag;

	
	}
	
	// Update is called once per frame
	void Update () {
		// Tag 1 clouds drift right twice as fast as the rest.
		if(s.Equals("1")){
		transform.Translate(0.002f,0,0);}
		else{
				transform.Translate(0.001f,0,0);
		}
	}
}
