/*
 * Keeps the static tip flags, one 0 or 1 slot per tipkind, and sets them every frame from
 * temperature, health, mission state and complaint level. Its own renderer shows on the main menu
 * while any tip is set.
 */
using UnityEngine;
public class tiplogic : MonoBehaviour {
    public static int tipmenu;
    public static int[] tip=new int[12];
    public static int zhuangtai;
    public static int tipcount;
    int tipnextcount;
    public static int page = 1;

	void Start () {
        // Slot 3 alone is restored from PlayerPrefs; the other slots are worked out in Update.
        tip[3] = PlayerPrefs.GetInt("tip33");
	}

    void Update() {
        // tipcount adds slots 0 to 10, so slot 11 is never counted.
        tipcount = tip[0] + tip[1] + tip[2] + tip[3] + tip[4] + tip[5] + tip[6] + tip[7] + tip[8] + tip[9] + tip[10];
        // tipnextcount takes the first non-zero count and keeps it after that.
        if (tipnextcount == 0) {
            tipnextcount = tipcount;
        }
        if (commonlogic.MENU == 1) {
            if (tipcount > 0) {
                if (gameObject.renderer != null) {
                    gameObject.renderer.enabled = true;
                }
            } else {
                if (gameObject.renderer != null) {
                    gameObject.renderer.enabled = false;
                }
            }
        }
        // Below 20 sets COOL and above 25 sets HOT, so 20 to 25 inclusive sets neither.
        if (database.temperature < 20) {
            tip[(int)tipkind.COOL]=1;
        } else {
            tip[(int)tipkind.COOL] = 0;
        }
        if (database.temperature > 25) {
            tip[(int)tipkind.HOT] = 1;
        } else {
            tip[(int)tipkind.HOT] = 0;
        }
        
        if (database.health < 300) {
            tip[(int)tipkind.ONEHUN] = 1;
        }
        else {
            tip[(int)tipkind.ONEHUN] = 0;
        }
        tip[(int)tipkind.MISSION] = commonlogic.tip;
        tip[(int)tipkind.DIANGONG] = 1;
        if (tipcomplain.level > 0) {
            tip[(int)tipkind.COMPLAIN] = 1;
        } else {
            tip[(int)tipkind.COMPLAIN] = 0;
        }

    }
}
