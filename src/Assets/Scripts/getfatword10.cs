/*
 * Unlocks entry 9 once database.hourDistance exceeds 5000, storing it in fatkind.havefat and
 * PlayerPrefs, then hides the label if unlocked and refreshes its progress text.
 */
using UnityEngine;

public class getfatword10 : MonoBehaviour
{
    UILabel lb;
    void Start()
    {
        lb = this.gameObject.GetComponent<UILabel>();
    }

    void Update()
    {
        if (database.hourDistance > 5000)
        {
            fatkind.havefat[9] = 1;
            // The key suffix matches the array index, so havefat9 pairs with havefat[9].
            PlayerPrefs.SetInt("havefat9", 1);
            PlayerPrefs.Save();
        }

        if (fatkind.havefat[9] > 0)
        {
            lb.enabled = false;
        }
        else
        {
            lb.enabled = true;
        }
        if (myLanguage.language == SystemLanguage.Chinese)
        {
            lb.text = "在一小时内行走距离大于5000M时解锁:\n" + (int)database.hourDistance + "/5000";
        }
        else
        {
            // The cast drops the fraction: 4999.8 shows as 4999/5000.
            lb.text = "Walking 5000M in an hour to unlock:\n" + (int)database.hourDistance + "/5000";
        }
    }
}
