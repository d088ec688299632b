/*
 * Shows an upgrade button for the slot chosen in hanginglogic.hangingmenu and spends money to
 * raise that slot's level. Update toggles the sprite and 2D collider from the shared statics each
 * frame; OnMouseDown charges database.money and saves the new level and money to PlayerPrefs.
 */
using UnityEngine;

public class LevelUpButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// hangingmenu is 1 to 6 for a chosen slot and 0 for none; slot n reads level[n-1].
		if(hanginglogic.hangingmenu!=0){
			// Only slots already bought, with level above 0, get this button; buyhanging tests the
			// reverse.
			if(hanginglogic.level[hanginglogic.hangingmenu-1]>0){
				if(gameObject.renderer != null){
					gameObject.renderer.enabled=true;
				}
				if(gameObject.collider2D != null){
					gameObject.collider2D.enabled = true;
				}
			}else{
				if(gameObject.renderer != null){
					gameObject.renderer.enabled=false;
				}
				if(gameObject.collider2D != null){
					gameObject.collider2D.enabled = false;
				}
			}
		}else{
			// The collider is off here too, so OnMouseDown receives no clicks while hangingmenu is
			// 0.
			if(gameObject.renderer != null){
				gameObject.renderer.enabled=false;
			}
			if(gameObject.collider2D != null){
				gameObject.collider2D.enabled = false;
			}
		}
	}

	void OnMouseDown(){
		// Price is the current level times 1000, charged before the increment: at level 3 the
		// player needs and pays 3000, then sits at level 4.
		if(database.money>=hanginglogic.level[hanginglogic.hangingmenu-1]*1000){
			switch(hanginglogic.hangingmenu){
			case 1:
				database.money-=hanginglogic.level[0]*1000;
				hanginglogic.level[0]++;
				PlayerPrefs.SetInt("level0",hanginglogic.level[0]);
				PlayerPrefs.Save();
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			case 2:
				database.money-=hanginglogic.level[1]*1000;
				hanginglogic.level[1]++;
				PlayerPrefs.SetInt("level1",hanginglogic.level[1]);
				PlayerPrefs.Save();
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			case 3:
				database.money-=hanginglogic.level[2]*1000;
				hanginglogic.level[2]++;
				PlayerPrefs.SetInt("level2",hanginglogic.level[2]);
				PlayerPrefs.Save();
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			case 4:
				database.money-=hanginglogic.level[3]*1000;
				hanginglogic.level[3]++;
				PlayerPrefs.SetInt("level3",hanginglogic.level[3]);
				PlayerPrefs.Save();
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			case 5:
				database.money-=hanginglogic.level[4]*1000;
				hanginglogic.level[4]++;
				PlayerPrefs.SetInt("level4",hanginglogic.level[4]);
				PlayerPrefs.Save();
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			case 6:
				database.money-=hanginglogic.level[5]*1000;
				hanginglogic.level[5]++;
				PlayerPrefs.SetInt("level5",hanginglogic.level[5]);
				PlayerPrefs.Save();
				PlayerPrefs.SetFloat("money",database.money);
				PlayerPrefs.Save();
				break;
			}
		}
	}

}
