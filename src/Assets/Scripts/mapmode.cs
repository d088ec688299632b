using UnityEngine;

public class mapmode : MonoBehaviour {
	public static int mode;
	public static int ModeIsMap;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// ModeIsMap is 0 only for mode 0 and 1 for any other value, negatives included.
		if(mode==0)
		{
			ModeIsMap=0;
		}
		else
		{
			ModeIsMap=1;
		}
	}
}
