using UnityEngine;

public class fatlabel3 : MonoBehaviour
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
        // Requires a UILabel on this object; visibility follows havefat[2] alone, not the menu
        // state.
        if (fatkind.havefat[2] > 0)
        {
            lb.enabled = true;
        }
        else
        {
            lb.enabled = false;
        }
    }
}
