/*
 * Enables this UIPanel only while menuChangeLogic.WALKMENU is 1, checked every frame.
 */
using UnityEngine;

public class humenu : MonoBehaviour {

	UIPanel pl;
	void Start () {

		pl = gameObject.GetComponent<UIPanel> ();
	}
	

	void Update () {
		if(menuChangeLogic.WALKMENU==1){
			if(pl != null){
				pl.enabled = true;
			}
		}else{
			if(pl != null){
				pl.enabled = false;
			}
		}
	}
}
