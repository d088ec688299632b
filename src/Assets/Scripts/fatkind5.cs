/*
 * Each frame, turns this GameObject's sprite, 2D collider and panel on or off as a group, so the
 * entry for index 4 of fatkind.havefat is only clickable while it is drawn.
 */
using UnityEngine;

public class fatkind5 : MonoBehaviour
{

    private UI2DSprite ui;
    private UIPanel pl;
    // Use this for initialization
    void Start()
    {
        ui = this.gameObject.GetComponent<UI2DSprite>();
        pl = this.gameObject.GetComponent<UIPanel>();
    }

    // Update is called once per frame
    void Update()
    {
        // Requires havefat[4] above zero together with menuChangeLogic.FATMENU equal to 1 and
        // fatkind.fatmenu equal to 0; otherwise everything is disabled.
        if (fatkind.havefat[4] > 0 && menuChangeLogic.FATMENU == 1 && fatkind.fatmenu == 0)
        {
            if (ui != null)
            {
                ui.enabled = true;
            }

            if (this.gameObject.collider2D != null)
            {
                this.gameObject.collider2D.enabled = true;
            }

            if (pl != null)
            {
                pl.enabled = true;
            }
        }
        else
        {
            if (ui != null)
            {
                ui.enabled = false;
            }

            if (this.gameObject.collider2D != null)
            {
                this.gameObject.collider2D.enabled = false;
            }

            if (pl != null)
            {
                pl.enabled = false;
            }
        }
    }
}
