/*
 * Publishes the camera's position in static fields: the start x and y once, and x, y, z each
 * frame.
 */
using UnityEngine;

public class ccamera : MonoBehaviour {
	
	public static float cameraX;
	public static float cameraY;
	public static float cameraZ;
	public static float scameraX;
	public static float scameraY;
	public static float RATE = 1;
	public Vector3 mPosition;
	public Touch[] touch;

	// Use this for initialization
	void Start () {
		// Screen width over 1080: 1080 pixels gives 1, 540 gives 0.5.
		RATE = Screen.width / 1080f;
		scameraX = transform.position.x;
		scameraY = transform.position.y;
	}
	
	// Update is called once per frame
	void Update () {
		cameraX = transform.position.x;
		cameraY = transform.position.y;
		cameraZ = transform.position.z;
	}
}
