/*
 * Each frame, enables this GameObject's UISprite and UILabel when menuChangeLogic.FATMENU equals 1
 * and disables them for any other value. Start caches both, and the null checks let the script run
 * on objects that carry only one of them.
 */
using UnityEngine;

public class heart2 : MonoBehaviour
{
    UISprite us;
    UILabel lb;

    void Start()
    {
        us = this.gameObject.GetComponent<UISprite>();
        lb = this.gameObject.GetComponent<UILabel>();
    }

    void Update()
    {
        if (menuChangeLogic.FATMENU==1)
        {
            if (us != null)
            {
                us.enabled = true;
            }

            if (lb != null)
            {
                lb.enabled = true;
            }
        }
        else
        {
            if (us != null)
            {
                us.enabled = false;
            }

            if (lb != null)
            {
                lb.enabled = false;
            }
        }
    }
}
