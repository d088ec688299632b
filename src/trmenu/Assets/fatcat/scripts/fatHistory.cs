/*
 * Loads the stored history index from PlayerPrefs. It caches the sprites of scene objects ll1 to
 * ll31, then shows the matching sprite in the attached UI2DSprite only while
 * menuChangeLogic.FATMENU is 1.
 */
using UnityEngine;

public class fatHistory : MonoBehaviour {

	public static int history = 0;
	private UI2DSprite sp;
	private GameObject[] l;
	private SpriteRenderer[] sr;
	private Sprite[] s;
	// Use this for initialization
	void Start () {
		history = PlayerPrefs.GetInt("history");
		l = new GameObject[31];
		sr = new SpriteRenderer[31];
		s = new Sprite[31];
		sp = gameObject.GetComponent<UI2DSprite>();
		// All 31 objects must exist in the scene when Start runs, since each Find result is used
		// without a check.
		for(int i = 0; i < 31; i ++)
		{
			l[i] = GameObject.Find("ll" + (i+1));
			sr[i] = l[i].GetComponent<SpriteRenderer>();
			s[i] = sr[i].sprite;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// The history value is 1-based. A value of 0 leaves the current sprite in place.
		if(history > 0) sp.sprite2D = s[history-1];
		if( menuChangeLogic.FATMENU == 1)
		{
			sp.enabled = true;
		}
		else
		{
			sp.enabled = false;
		}
	}
}
