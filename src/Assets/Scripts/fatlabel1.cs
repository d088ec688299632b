/*
 * Shows this object's UILabel only while fatkind.havefat[0] is positive, with no menu check; a
 * UILabel must be present.
 */
using UnityEngine;

public class fatlabel1 : MonoBehaviour
{

    UILabel lb;

    void Start()
    {
        lb = this.gameObject.GetComponent<UILabel>();
    }


    void Update()
    {
        if (fatkind.havefat[0] > 0 )
        {
            lb.enabled = true;
        }
        else
        {
            lb.enabled = false;
        }
    }
}
