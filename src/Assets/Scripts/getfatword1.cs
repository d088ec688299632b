/*
 * Each frame, unlocks entry 0 of fatkind.havefat once database.totalDistance exceeds 50000, then
 * writes a Chinese or English progress line and hides the label after the unlock.
 */
using UnityEngine;

public class getfatword1 : MonoBehaviour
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
        // The comparison is strict, so exactly 50000 does not unlock; nothing in this file sets
        // the flag back to 0.
        if (database.totalDistance > 50000)
        {
            fatkind.havefat[0] = 1;
        }

        if (myLanguage.language == SystemLanguage.Chinese)
        {
            // The cast truncates, so a distance of 12345.7 shows as 12345/50000.
            lb.text = "总行走距离大于50000M后解锁:\n" + (int)database.totalDistance + "/50000"; 
        }
        else
        {
            lb.text = "Total walking distance more than 50000M to unlock:\n" + (int)database.totalDistance + "/50000";
        }

        // Runs after the unlock check, so the label disappears on the same frame the threshold is
        // passed.
        if (fatkind.havefat[0] > 0)
        {
            lb.enabled = false;
        }
        else
        {
            lb.enabled = true;
        }
    }
}
