/*
 * Each frame, unlocks entry 2 of fatkind.havefat once database.totalsun exceeds 300, shows
 * progress in Chinese or English, and hides the label after the unlock.
 */
using UnityEngine;

public class getfatword3 : MonoBehaviour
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
        // Strict comparison: 300 exactly stays locked. Nothing in this file clears the flag again.
        if (database.totalsun > 300)
        {
            fatkind.havefat[2] = 1;
        }
        if (myLanguage.language == SystemLanguage.Chinese)
        {
            // The cast truncates, so 299.6 displays as 299/300.
            lb.text = "总收集的阳光大于300后解锁:\n" + (int)database.totalsun + "/300";
        }
        else
        {
            lb.text = "Total collection of sunshine more than 300 to unlock:\n" + (int)database.totalsun + "/300";
        }
        if (fatkind.havefat[2] > 0)
        {
            lb.enabled = false;
        }
        else
        {
            lb.enabled = true;
        }
    }
}
