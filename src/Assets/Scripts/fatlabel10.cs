/*
 * Enables this object's UILabel only while fatkind.havefat[9] is above zero; Update assumes the
 * UILabel exists.
 */
using UnityEngine;

public class fatlabel10 : MonoBehaviour
{

    UILabel lb;
    void Start()
    {
        lb = this.gameObject.GetComponent<UILabel>();
    }


    void Update()
    {
        if (fatkind.havefat[9] > 0)
        {
            lb.enabled = true;
        }
        else
        {
            lb.enabled = false;
        }
    }
}
