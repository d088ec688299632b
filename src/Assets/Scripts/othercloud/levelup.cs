using UnityEngine;

public class levelup : MonoBehaviour {
	private GameObject mtree;
	private Tree t;

	// Use this for initialization
	void Start () {
		mtree=GameObject.Find("Tree1");
		// Requires a scene object named Tree1 that carries a Tree component.
		t=mtree.GetComponent<Tree>();
	}
	
	// Update is called once per frame
	void Update () {
	}
}
