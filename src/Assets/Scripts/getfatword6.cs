/*
 * Tracks a streak of days with more than 10000 walked, ending today, using today, yesterday and
 * the day before. It unlocks entry 5 of fatkind.havefat and PlayerPrefs key havefat5 at three
 * days, and shows the streak as count out of 3.
 */
using UnityEngine;

public class getfatword6 : MonoBehaviour
{

    UILabel lb;
    /// <summary>
    /// Recomputed from scratch each frame, so it holds no memory between frames.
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
        // Each day must be strictly above 10000. The chain always starts from today: today 12000,
        // yesterday 11000 and the day before 8000 give count 2, while today 9000 gives 0 whatever
        // the earlier days were.
        if (database.todayDistance > 10000 && database.yesterdayDistance > 10000 && database.frontdayDistance > 10000)
        {
            count = 3;
            fatkind.havefat[5] = 1;
            PlayerPrefs.SetInt("havefat5", 1);
            PlayerPrefs.Save();
        }
        else if (database.todayDistance > 10000 && database.yesterdayDistance > 10000)
        {
            count = 2;
        }
        else if (database.todayDistance > 10000)
        {
            count = 1;
        }
        else
        {
            count = 0;
        }

        if (fatkind.havefat[5] > 0)
        {
            lb.enabled = false;
        }
        else
        {
            lb.enabled = true;
        }
        if (myLanguage.language == SystemLanguage.Chinese)
        {
            lb.text = "连续三天行走距离大于10000M解锁:\n" + count + "/3";
        }
        else
        {
            lb.text = "Three consecutive days of walking distance greater than 10000M to unlock:\n" + count + "/3";
        }
    }
}
