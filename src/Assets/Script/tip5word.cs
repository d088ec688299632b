using UnityEngine;

public class tip5word : MonoBehaviour {
	UILabel lb;
	// Use this for initialization
	void Start () {
		lb=gameObject.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		if(tiplogic.tip[(int)tipkind.ONEHUN]==1)
		{
			lb.text="树的能量不足了,快施肥";
			// At zero or negative health the stronger warning replaces the first one.
			if(database.health<=0)
			{
				lb.text="树没有能量了,经验值正在减少，快施肥";
			}
		}
		else
		{
			lb.text=string.Empty;
		}
	}
}
