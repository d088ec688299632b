using UnityEngine;

public class camerar : MonoBehaviour {
	
	// Use this for initialization
	public camerar () {
	}
	/// <summary>
	/// Shared by camera1 and camera2; starts at 1.
	/// </summary>
	public static int cameramode=1;
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void change1()
	{
		cameramode=1;
	}
	public void change2()
	{
		cameramode=2;
	}
	/// <summary>
	/// Each level costs 300 health; test2 reverses this exactly.
	/// </summary>
	public void AddLevel()
	{
		database.level++;
		database.health-=300;
	}
	public void test2()
	{
		database.level--;
		database.health+=300;
	}
}
