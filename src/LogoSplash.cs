/*
 * Fades a splash object out and then loads the next scene. After 40 frames, the shared static
 * alpha drops by 0.05 per frame and tints the material, except on objects tagged "11". Once alpha
 * reaches zero, scene 1 loads if the saved gameBegin flag is 0, and scene 3 loads otherwise.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class LogoSplash : MonoBehaviour {

	int count;
	public static float alpha;
	float aapha;
	UILabel lb;
	string s;
	
	// Use this for initialization
	void Start () {
		Application.targetFrameRate=30;
		alpha=1;
		lb=this.gameObject.GetComponent<UILabel>();
		s=this.gameObject.tag;
		if(lb!=null){lb.enabled=false;}
		startAnimationControl.begin=PlayerPrefs.GetInt("gameBegin");
		      
	}
	
	// Update is called once per frame
	void Update () {
		count=count+1;
		if(alpha<=0.1f&&lb!=null){
			lb.enabled=true;}
		if(count>40){
				if(alpha>0){
					alpha=alpha-0.05f;
					if(!s.Equals("11")){
					this.gameObject.renderer.material.color=new Color(1,1,1,alpha);
					}
			}
			if(startAnimationControl.begin==0){
					if(alpha<=0){
					Application.LoadLevel(1);}
			}else{
					if(alpha<=0){
					Application.LoadLevel(3);
				
				}
			}
		}
	}
}
