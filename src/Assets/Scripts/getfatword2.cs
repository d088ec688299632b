/*
 * Each frame, unlocks entry 1 of fatkind.havefat and PlayerPrefs key havefat1 once
 * database.todayDistance passes 10000, then writes the progress text and hides the label after the
 * unlock.
 */
using UnityEngine;

public class getfatword2 : MonoBehaviour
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
        // Strictly greater, so exactly 10000 does not unlock; the flag and saved key are set on
        // each frame the condition holds.
        if (database.todayDistance > 10000)
        {
            fatkind.havefat[1] = 1;
            PlayerPrefs.SetInt("havefat1", 1);
            PlayerPrefs.Save();
        }
        if (myLanguage.language == SystemLanguage.Chinese)
        {
            lb.text ="一天之内行走距离大于10000M后解锁:\n" + (int)database.todayDistance + "/10000";
        }
        else
        {
            lb.text = "Total walking distance more than 10000 meters to unlock::\n" + (int)database.todayDistance + "/10000";
        }

        // Checked after the unlock step, so the label hides on the frame the distance crosses
        // 10000.
        if (fatkind.havefat[1] > 0)
        {
            lb.enabled = false;
        }
        else
        {
            lb.enabled = true;
        }
    }
}
