/*
 * Ties this GameObject's UIPanel, UI2DSprite and UILabel to menuChangeLogic.FATMENU alone,
 * enabling every present one when it equals 1 and disabling them for any other value. Start caches
 * all three, and each may be absent; the null checks let this script run on objects that carry any
 * mix of them.
 */
using UnityEngine;

public class ffmenu : MonoBehaviour
{
    UIPanel pl;
    UI2DSprite ui;
    UILabel lb;

    void Start()
    {
        pl = this.gameObject.GetComponent<UIPanel>();
        ui = this.gameObject.GetComponent<UI2DSprite>();
        lb = this.gameObject.GetComponent<UILabel>();
    }

    void Update()
    {
        if (menuChangeLogic.FATMENU == 1)
        {                                               
            if (pl != null)
            {
                pl.enabled = true;
            }

            if (ui != null)
            {
                ui.enabled = true;
            }

            if (lb != null)
            {
                lb.enabled = true;
            }
        }
        else
        {
            if (pl != null)
            {
                pl.enabled = false;
            }

            if (ui != null)
            {
                ui.enabled = false;
            }

            if (lb != null)
            {
                lb.enabled = false;
            }
        }
    }
}
