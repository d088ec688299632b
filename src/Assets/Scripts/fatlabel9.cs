/*
 * Each frame, enables this object's UILabel only while fatkind.havefat[8] is above zero; a UILabel
 * must be attached.
 */
using UnityEngine;

public class fatlabel9 : MonoBehaviour {
    UILabel lb;
    // Use this for initialization
    void Start()
    {
        lb = this.gameObject.GetComponent<UILabel>();
    }


    void Update()
    {
        if (fatkind.havefat[8] > 0)
        {
            lb.enabled = true;
        }
        else
        {
            lb.enabled = false;
        }
    }
}
