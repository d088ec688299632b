/*
 * Unlocks entry 4 of fatkind.havefat once database.money exceeds 100000, saves it to PlayerPrefs,
 * hides the label after the unlock, and keeps the progress text current.
 */
using UnityEngine;

public class getfatword5 : MonoBehaviour
{

    UILabel lb;
    // Use this for initialization
    void Start()
    {
        lb = this.gameObject.GetComponent<UILabel>();
    }

    // Update is called once per frame
    void Update()
    {
        // The havefat[4] == 0 guard means the PlayerPrefs write and Save happen only on the first
        // frame money passes 100000; later frames skip them.
        if (fatkind.havefat[4] == 0 && database.money > 100000)
        {
            fatkind.havefat[4] = 1;
            PlayerPrefs.SetInt("havefat4", 1);
            PlayerPrefs.Save();
        }
        if (fatkind.havefat[4] > 0)
        {
            lb.enabled = false;
        }
        else
        {
            lb.enabled = true;
        }
        if (myLanguage.language == SystemLanguage.Chinese)
        {
            // Money is truncated for display, so 99999.5 shows as 99999/100000.
            lb.text = "拥有的金币大于100000时解锁:\n" + (int)database.money + "/100000";
        }
        else
        {
            lb.text = "Owning more than 100000 gold to unlock:\n" + (int)database.money + "/100000";
        }
    }
}
