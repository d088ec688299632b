/*
 * Shows the complaint tip in the open tip menu, on page 1 or 2 and in a row set by how many tips
 * are active, and picks its text from the stored complaint level.
 */
using UnityEngine;

public class tipcomplain : MonoBehaviour {

    public static int level;
    public static string describe;
    int p;
    float x, y;
    Vector3 mposition;
	void Start () {
        level = PlayerPrefs.GetInt("complain");
        x = -2.7f;
	}
	
	// Update is called once per frame
	void Update () {
        // p counts active tips in slots 0 to 9. Below 6 this tip shows on page 1 and from 6 on
        // page 2. y = 5.7 - (p mod 6) * 1.5 sets its row, so p = 7 gives y = 4.2.
        p = tiplogic.tip[0] + tiplogic.tip[1] + tiplogic.tip[2] + tiplogic.tip[3] + tiplogic.tip[4] +
            tiplogic.tip[5] + tiplogic.tip[6] + tiplogic.tip[7] + tiplogic.tip[8] + tiplogic.tip[9];
        if (tiplogic.tip[(int)tipkind.COMPLAIN] == 1 && menuChangeLogic.TIPMENU == 1) {
            if (p < 6) {
                if (tiplogic.page == 1) {
                    gameObject.renderer.enabled = true;
                    gameObject.collider2D.enabled = true;
                } else {
                    gameObject.renderer.enabled = false;
                    gameObject.collider2D.enabled = false;
                }
            } else {
                if (tiplogic.page == 2) {
                    gameObject.renderer.enabled = true;
                    gameObject.collider2D.enabled = true;
                } else {
                    gameObject.renderer.enabled = false;
                    gameObject.collider2D.enabled = false;
                }
            }
        } else {
            gameObject.renderer.enabled = false;
            gameObject.collider2D.enabled = false;
        }

        y = 5.7f - p % 6 * 1.5f;
        mposition.Set(x, y, 0);
        transform.position = mposition;
        // Level 0 or any other value leaves describe unchanged.
        switch (level) {
            case 1:
                describe = "你已经整整一天没上游戏看过我了！";
                break;
            case 2:
                describe = "你已经三天没有看过我了，什么态度？！";
                break;
            case 3:
                describe = "你不要我了吗？";
                break;
        }
	}
}
