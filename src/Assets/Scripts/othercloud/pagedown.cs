using UnityEngine;

public class pagedown : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
		// Each press lowers treemenu.page by one. The page markers and gettree read this value.
		treemenu.page--;
	}
}
