using UnityEngine;

public class ttmenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Shown and clickable only while treecount is positive.
		if(refreshTotal.treecount>0){
				gameObject.renderer.enabled=true;
			this.gameObject.collider2D.enabled=true;
		}else{
gameObject.renderer.enabled=false;
			this.gameObject.collider2D.enabled=false;
		}
	}
}
