/*
 * Offers the first purchase of a slot for a flat 20000. Update shows the sprite and collider only
 * while the slot chosen in hanginglogic.hangingmenu is still at level 0, so this button and the
 * level-up button are not shown for the same slot at once. OnMouseDown raises that level to 1 and
 * saves level and money to PlayerPrefs.
 */
using UnityEngine;

public class buyhanging : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(hanginglogic.hangingmenu!=0){
			if(hanginglogic.level[hanginglogic.hangingmenu-1]==0){
				gameObject.renderer.enabled=true;
				collider2D.enabled=true;
			}else{
				gameObject.renderer.enabled=false;
				collider2D.enabled=false;
			}
		}else{
			gameObject.renderer.enabled=false;
			collider2D.enabled=false;
		}
	}

	/// <summary>
	/// The charge is flat, so raising the level before taking the money gives the same result as
	/// the reverse order.
	/// </summary>
	void OnMouseDown(){
		// Exactly 20000 is enough; the switch acts only for hangingmenu 1 to 6, so any other value
		// spends nothing.
		if(database.money>=20000){
			switch(hanginglogic.hangingmenu){
			case 1:
				hanginglogic.level[0]++;
				PlayerPrefs.SetInt("level0",hanginglogic.level[0]);
				PlayerPrefs.Save();
				database.money-=20000;
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			case 2:
				hanginglogic.level[1]++;
				PlayerPrefs.SetInt("level1",hanginglogic.level[1]);
				PlayerPrefs.Save();
				database.money-=20000;
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			case 3:
				hanginglogic.level[2]++;
				PlayerPrefs.SetInt("level2",hanginglogic.level[2]);
				PlayerPrefs.Save();
				database.money-=20000;
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			case 4:
				hanginglogic.level[3]++;
				PlayerPrefs.SetInt("level3",hanginglogic.level[3]);
				PlayerPrefs.Save();
				database.money-=20000;
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			case 5:
				hanginglogic.level[4]++;
				PlayerPrefs.SetInt("level4",hanginglogic.level[4]);
				PlayerPrefs.Save();
				database.money-=20000;
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			case 6:
				hanginglogic.level[5]++;
				PlayerPrefs.SetInt("level5",hanginglogic.level[5]);
				PlayerPrefs.Save();
				database.money-=20000;
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			}
		}
	}
}
