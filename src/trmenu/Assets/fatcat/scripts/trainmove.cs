using UnityEngine;

public class trainmove : MonoBehaviour {

	private int yundong = 0;
	private int move = 0;
	private float y;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		y = transform.localPosition.y;
		// Direction flips below 72 and above 92, so the object bobs between those heights while a
		// mission is active.
		if(y < 72)
		{
			move = 1;
		}
		if(y > 92)
		{
			move = 0;
		}
		if(trmenu.mission != 0)
		{
		if(move == 0)
		{
			transform.Translate(0, -0.003f, 0);
		}
		else
		{
			transform.Translate(0, +0.003f, 0);
		}
		}
	}
}
