/*
 * Enables this object's UILabel only while fatkind.havefat[1] is above zero; lb is used without a
 * null check.
 */
using UnityEngine;

public class fatlabel2 : MonoBehaviour
{

    UILabel lb;
    // Use this for initialization
    void Start()
    {
        lb = this.gameObject.GetComponent<UILabel>();
    }


    void Update()
    {
        if (fatkind.havefat[1] > 0)
        {
            lb.enabled = true;
        }
        else
        {
            lb.enabled = false;
        }
    }
}
