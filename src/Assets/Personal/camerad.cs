using UnityEngine;

public class camerad : MonoBehaviour {
	
	public static float cameraX;
	public static float cameraY;
	public static float cameraZ;
	public Vector3 mPosition;
	public Touch[] touch;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
