using UnityEngine;

public class teachFinger : MonoBehaviour {

	public static int step; // 11: finish your first walk
	public static int teach = 1; // 1: no tutorial is running
}
