/*
 * Unlocks entry 10 of fatkind.havefat, also stored under PlayerPrefs key havefat10, when three
 * values clear their limits in the same frame. It hides the label once unlocked and shows the
 * progress in Chinese or English.
 */
using UnityEngine;

public class getfatword11 : MonoBehaviour
{

    UILabel lb;
    int count = 0;

    void Start()
    {
        lb = this.gameObject.GetComponent<UILabel>();
    }

    void Update()
    {
        // Every comparison is strict, so a value of exactly 100 is not enough; this check reads
        // database.sun, database.rain and database.todayMoney.
        if (database.sun > 100 && database.rain > 100 && database.todayMoney > 5000)
        {
            fatkind.havefat[10] = 1;
            PlayerPrefs.SetInt("havefat10", 1);
            PlayerPrefs.Save();
        }

        if (fatkind.havefat[10] > 0)
        {
            lb.enabled = false;
        }
        else
        {
            lb.enabled = true;
        }

        if (GPS.realweather == 3)
        {
            count = (int)database.todayDistance;
        }

        if (myLanguage.language == SystemLanguage.Chinese)
        {
            // The text shows database.todaySun and database.todayRain; only the money is cast to
            // int, so 4999.9 gold reads 4999/5000.
            lb.text = "在一天内同时收集超过100阳光,100雨水和5000金币解锁:\n阳光:" + database.todaySun + "/100 \n雨水:" + database.todayRain + "/100\n金币:" + (int)database.todayMoney + "/5000 ";
        }
        else
        {
            lb.text="Collect more than 100 sunlight,100 rain and 5000 gold in one day to unlock:\nsunlight:"+database.todaySun+ "/100 \nrain:"+database.todayRain+ "/100\ngold:"+(int)database.todayMoney+ "/5000 ";
        }
    }
}
