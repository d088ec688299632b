/*
 * Unlocks entry 8 of fatkind.havefat and PlayerPrefs key havefat8 when database.todaySun exceeds
 * 300 on a frame where GPS.realweather is 2 or 4. It hides the label after the unlock and shows
 * today's sun against 300.
 */
using UnityEngine;

public class getfatword9 : MonoBehaviour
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
        // Either weather value qualifies; for any other value the sun total is ignored for the
        // unlock, though it is still displayed.
        if (GPS.realweather == 2 || GPS.realweather == 4)
        {
            if (database.todaySun > 300)
            {
                fatkind.havefat[8] = 1;
                PlayerPrefs.SetInt("havefat8", 1);
                PlayerPrefs.Save();
            }
        }
        if (fatkind.havefat[8] > 0)
        {
            lb.enabled = false;
        }
        else
        {
            lb.enabled = true;
        }
        if (myLanguage.language == SystemLanguage.Chinese)
        {
            // todaySun is concatenated without a cast, so it prints in its own type's default
            // format.
            lb.text = "在雨天一天内收集阳光大于300时解锁:\n" + database.todaySun + "/300";
        }
        else
        {
            lb.text = "Collect more than 300 sunlight in one rainy day:\n"+database.todaySun + "/300";
        }
    }
}
