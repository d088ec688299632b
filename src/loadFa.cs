/*
 * Once loadFa.end becomes 1, the label tagged "11" gains 0.05 alpha per frame through the shared
 * aalpha. At 1 it saves gameBegin as 1 and loads scene 3. Other tags tint their material with the
 * instance alpha. Start reads a UILabel's colour, so the object needs one.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class loadFa : MonoBehaviour {
	public static int end;
	 float alpha;
	 
	public static float aalpha;
	string s;
	UILabel lb;
	float r,g,b;
	// Use this for initialization
	void Start () {
		Application.targetFrameRate=30;
		s=this.gameObject.tag;
	lb=this.gameObject.GetComponent<UILabel>();
		r=lb.color.r;
		g=lb.color.g;
		b=lb.color.b;
	if(tag.Equals("11")){lb.color=new Color(r,g,b,aalpha);}
	}
	
	// Update is called once per frame
	void Update () {
		if(end==1){
			if(tag.Equals("11")){
				if(aalpha<1){
					aalpha+=0.05f;
				}else{
			PlayerPrefs.SetInt("gameBegin",1);
			PlayerPrefs.Save();
			Application.LoadLevel(3);}
			lb.color=new Color(r,g,b,aalpha);}else{

				if(alpha>0){
					alpha=alpha-0.05f;
			}
			this.gameObject.renderer.material.color=new Color(1,1,1,alpha);}
		}
		
	}
	
}
