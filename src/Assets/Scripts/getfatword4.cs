/*
 * Each frame, unlocks entry 3 of fatkind.havefat once database.totalrain exceeds 300, shows
 * progress in Chinese or English, and hides the label after the unlock.
 */
using UnityEngine;

public class getfatword4 : MonoBehaviour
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
        // Strict comparison: exactly 300 does not unlock. Nothing in this file resets the flag.
        if (database.totalrain > 300)
        {
            fatkind.havefat[3] = 1;
        }
        if (myLanguage.language == SystemLanguage.Chinese)
        {
            // The cast truncates the total, so 150.9 reads 150/300.
            lb.text = "总收集的雨水大于300后解锁:\n" + (int)database.totalrain + "/300";
        }
        else
        {
            lb.text = "Total collection of rain more than 300 to unlock:\n" + (int)database.totalrain + "/300";
        }

        if (fatkind.havefat[3] > 0)
        {
            lb.enabled = false;
        }
        else
        {
            lb.enabled = true;
        }
    }
}
