/*
 * Writes one of four captions into this object's UILabel, chosen by its tag "1" to "4". The text
 * is Chinese when myLanguage.language is Chinese and English otherwise.
 */
using UnityEngine;

public class fatbackLabeel : MonoBehaviour {

	UILabel lb;
	string s;
	void Start () {
		lb=this.gameObject.GetComponent<UILabel>();
		s=this.gameObject.tag;
	}
	

	/// <summary>
	/// Rewriting each frame makes a language change show at once; other tags leave the text alone.
	/// </summary>
	void Update () {
		if(s.Equals("1")){
			if(myLanguage.language==SystemLanguage.Chinese){
				lb.text="普通";
			}else{
				lb.text="Normal";
			}

		}else
			if(s.Equals("2")){
				if(myLanguage.language==SystemLanguage.Chinese){
					lb.text="距离";
				}else{
					lb.text="Distance";
				}
				
			}else
			if(s.Equals("3")){
				if(myLanguage.language==SystemLanguage.Chinese){
					lb.text="资源";
				}else{
					lb.text="Resource";
				}
				
			}else
			if(s.Equals("4")){
				if(myLanguage.language==SystemLanguage.Chinese){
					lb.text="速度";
				}else{
					lb.text="Speed";
				}
			}
	}
}
