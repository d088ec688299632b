/*
 * Each frame, shows this object's UILabel only while fatkind.havefat[10] is positive; Update
 * assumes the UILabel is present.
 */
using UnityEngine;

public class fatlabel11 : MonoBehaviour
{

    UILabel lb;
    // Use this for initialization
    void Start()
    {
        lb = this.gameObject.GetComponent<UILabel>();
    }


    void Update()
    {
        if (fatkind.havefat[10] > 0)
        {
            lb.enabled = true;
        }
        else
        {
            lb.enabled = false;
        }
    }
}
