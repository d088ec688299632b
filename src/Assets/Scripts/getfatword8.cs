/*
 * Unlocks entry 7 of fatkind.havefat and PlayerPrefs key havefat7 when database.todayDistance
 * exceeds 10000 while GPS.realweather is 3. It hides the label after the unlock and shows the
 * distance counted under that weather value.
 */
using UnityEngine;

public class getfatword8 : MonoBehaviour
{
    UILabel lb;
    /// <summary>
    /// Starts at 0 and is updated only while GPS.realweather is 3, so on other frames the label
    /// keeps the last distance seen under that value.
    /// </summary>
    int count = 0;

    // Use this for initialization
    void Start()
    {
        lb = this.gameObject.GetComponent<UILabel>();
    }


    void Update()
    {
        // The distance test is nested inside the weather test, so a long walk counts only on
        // frames where the weather value is 3.
        if (GPS.realweather == 3)
        {
            if (database.todayDistance > 10000)
            {
                fatkind.havefat[7] = 1;
                PlayerPrefs.SetInt("havefat7", 1);
                PlayerPrefs.Save();
            }
        }
        if (fatkind.havefat[7] > 0)
        {
            lb.enabled = false;
        }
        else
        {
            lb.enabled = true;
        }

        if (GPS.realweather == 3)
        {
            // The cast truncates, so 10000.4 shows as 10000/10000.
            count = (int)database.todayDistance;
        }
        if (myLanguage.language == SystemLanguage.Chinese)
        {
            lb.text = "下雪时在一天内行走大于10000M时解锁:\n" + count + "/10000";
        }
        else
        {
            lb.text = "Walking more than 10000M in one snowing day to unlock:\n" + count + "/10000";
        }
    }
}
