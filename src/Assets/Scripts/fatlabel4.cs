/*
 * Shows this object's UILabel only while fatkind.havefat[3] is positive, independent of menu
 * state; needs a UILabel.
 */
using UnityEngine;

public class fatlabel4 : MonoBehaviour
{

    UILabel lb;

    void Start()
    {
        lb = this.gameObject.GetComponent<UILabel>();
    }


    void Update()
    {
        if (fatkind.havefat[3] > 0)
        {
            lb.enabled = true;
        }
        else
        {
            lb.enabled = false;
        }
    }
}
