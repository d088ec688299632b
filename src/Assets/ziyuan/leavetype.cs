/*
 * Numbers each leaf object at Start and shows slot savenum of leavelogic's arrays. It copies that
 * slot's scale and rotation when they change, and picks the sprite by kind from scene objects ll1
 * to ll29.
 */
using UnityEngine;

public class leavetype : MonoBehaviour {
	SpriteRenderer sp;
	public static int leavecount;
	GameObject[] leafObjects =new GameObject[31];
	SpriteRenderer[] leafRenderers=new SpriteRenderer[31];
	Sprite[] leafSprites = new Sprite[31];
	float scaleX, scaleY;
	Vector3 mscale;
	int rotation;
	 public int leavenum=0;
	int level;
	int day;
	public int kind= 0;
	public int savenum=0;
	int begin;
	void Start () {
		this.gameObject.name = "leave"+leavecount;
		leavenum = leavecount;
		// leavecount is static and shared by all leaf objects; savenum wraps at 40, so leaves 0
		// and 40 both show slot 0.
		savenum = leavenum % 40;
		leavecount = leavecount + 1;
		sp = this.gameObject.GetComponent<SpriteRenderer> ();
		for (int i = 0; i < 29; i++) {
						leafObjects [i] =  GameObject.Find( "ll"+(i + 1));
						leafRenderers [i] = leafObjects [i].GetComponent<SpriteRenderer> ();
			
						leafSprites [i] = leafRenderers [i].sprite;
				}
	}


	void Update () {
		if (kind != leavelogic.kind [savenum]) {
			kind = leavelogic.kind [savenum];
		}
		if (scaleX != leavelogic.scales [savenum]) {
			scaleX = leavelogic.scales [savenum];
			scaleY = scaleX;
			mscale.Set (scaleX, scaleY, 1);
			this.gameObject.transform.localScale = mscale;
		}
		if (rotation != leavelogic.rotations [savenum]) {
			rotation = leavelogic.rotations [savenum];
			this.gameObject.transform.localEulerAngles = new Vector3 (0, 0, rotation);
		}
		// The kind is 1-based, so kind 1 uses leafSprites[0], which is the sprite of ll1.
		sp.sprite = leafSprites [kind - 1];
	}

}
