/*
 * Tracks a streak of days whose walking distance falls strictly between 3000 and 4000, ending
 * today and covering at most three days. At three days it unlocks entry 6 of fatkind.havefat and
 * PlayerPrefs key havefat6, and it shows the streak as count out of 3.
 */
using UnityEngine;

public class getfatword7 : MonoBehaviour
{

    UILabel lb;
    /// <summary>
    /// Recomputed every frame from the three daily distances.
    /// </summary>
    int count = 0;

    // Use this for initialization
    void Start()
    {
        lb = this.gameObject.GetComponent<UILabel>();
    }

    // Update is called once per frame
    void Update()
    {
        // Both bounds are exclusive, so 3000 and 4000 themselves fail. For example, today 3500,
        // yesterday 3999 and the day before 4000 fall through to the next branch and give count 2.
        if (database.todayDistance > 3000 && database.yesterdayDistance > 3000 && database.frontdayDistance > 3000 && database.todayDistance <4000 && database.yesterdayDistance < 4000 && database.frontdayDistance < 4000)
        {
            count = 3;
            fatkind.havefat[6] = 1;
            PlayerPrefs.SetInt("havefat6", 1);
            PlayerPrefs.Save();
        }
        else if (database.todayDistance > 3000 && database.yesterdayDistance > 3000 && database.todayDistance < 4000 && database.yesterdayDistance < 4000)
        {
            count = 2;
        }
        else if (database.todayDistance > 3000 && database.todayDistance < 4000)
        {
            count = 1;
        }
        else
        {
            // Reached when today alone is outside the range, even if the earlier two days qualify.
            count = 0;
        }

        if (fatkind.havefat[6] > 0)
        {
            lb.enabled = false;
        }
        else
        {
            lb.enabled = true;
        }
        if (myLanguage.language == SystemLanguage.Chinese)
        {
            lb.text = "连续三天行走距离大于3000M且小于4000M解锁:\n" + count + "/3";
        }
        else
        {
            lb.text = "Three consecutive days of walking distance greater than 3000M and less than 4000M to unlock:\n" + count + "/3";
        }
    }
}
