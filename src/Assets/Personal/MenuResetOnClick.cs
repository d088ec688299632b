using UnityEngine;

public class MenuResetOnClick : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// OnMouseDown needs a collider on this object; a click zeroes the three shared menu flags.
	/// </summary>
	void OnMouseDown()
	{
		menuChangeLogic.MENU = 0;
		menuChangeLogic.HANGINGMENU = 0;
		menuChangeLogic.HANGINGBAR = 0;
	}
}
