/*
 * Runs an intro sequence through static fields shared by every instance, with each object's tag
 * choosing its role. Objects tagged a1 to a7 fade in while their index equals step and fade out
 * otherwise. nextStep and plantStep advance step and play a piano note. From step 7, tags 4 to 7
 * grow and fade in a title chain. A click once FinalAlpha is 1 sets loadFa.end and saves
 * gameBegin. Tags 10 and 20 fade out after end() and then load scene 2.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class startAnimationControl : MonoBehaviour
{
	int move;
	public static int seedMove;
	public static int control;
	float x;
	float y;
	float ychange;
	string s;
	Animator a;
	public static float alpha;
	public static float ImageAlpha;
	public static float FinalAlpha;
	Vector3 ms=new Vector3();
	Vector3 ma=new Vector3();
	public static int begin;
	public static float TipAlpha;
	public static int EndReached;
	UILabel lb;
	float r,g,b;
	public static int endd;
	public static int step;
	public static float[] malpha;
	int count;
	UI2DSprite ui;
	public static float FadeOutAlpha;
	public AudioClip[] piano;
	public static int pCount;
	public AudioClip StartClip;
	public static int PianoDirection;
	/// <summary>
	/// Plays the current clip, then moves pCount up or down. Update flips PianoDirection at 7 and
	/// at 0, so the index bounces, for example 6, 7, then back to 6. This means piano needs at
	/// least eight clips.
	/// </summary>
	public void playPiano(){AudioSource.PlayClipAtPoint(piano[pCount],new Vector3(0,0,-5));if(PianoDirection==0){
			pCount++;}else{pCount--;}}
	void Start ()
	{
	ui=this.gameObject.GetComponent<UI2DSprite>();
	TipAlpha=1;
	    Application.targetFrameRate=30;
		x=transform.position.x;
		y=transform.position.y;
		s=this.gameObject.tag;
		a=this.gameObject.GetComponent<Animator>();
		if(s.Equals("3")){gameObject.renderer.enabled=false;}
		if(s.Equals("4")){ms.Set(0,0,1f);transform.localScale=ms;}
		if(s.Equals("5")){ma.Set(0,0,1);transform.localScale=ma;
			transform.position=new Vector3(x,-3,0);
		}
		if(s.Equals("6")){this.gameObject.renderer.material.color=new Color(1,1,1,0f);}
	if(s.Equals("7")){this.gameObject.renderer.material.color=new Color(1,1,1,0f);}
		if(s.Equals("10")||s.Equals("20")){lb=this.gameObject.GetComponent<UILabel>();
			r=lb.color.r;
			g=lb.color.g;
			b=lb.color.b;
			lb.color=new Color(r,g,b,TipAlpha);}
		// Each instance's Start allocates a new shared array, resetting all seven fades to zero.
		malpha=new float[7];
		lb=this.gameObject.GetComponent<UILabel>();
		for(int i=0;i<7;i++){
			if(s.Equals("a"+(i+1))){
			if(lb!=null){				r=lb.color.r;
			g=lb.color.g;
			b=lb.color.b;
			lb.color=new Color(r,g,b,0f);}
				if(this.gameObject.renderer!=null){
				this.gameObject.renderer.material.color=new Color(1,1,1,0f);}
			}}
		FadeOutAlpha=1;
	}
	 
	// Update is called once per frame
	void Update ()
	{
	if(pCount>=7){PianoDirection=1;}
	if(pCount<=0){PianoDirection=0;}
	x=transform.position.x;
	y=transform.position.y;
	for(int i=0;i<7;i++){
			
	if(s.Equals("a"+(i+1))){
				// At 0.01 per frame, a fade from 0 to 1 takes about 100 frames, roughly 3.3
				// seconds at 30 fps.
				if(step==i){if(malpha[i]<1){malpha[i]+=0.01f;}
				}else{if(malpha[i]>0){malpha[i]-=0.01f;}}
				if(this.gameObject.renderer!=null){this.gameObject.renderer.material.color=new Color(1,1,1,malpha[i]);}
				if(lb!=null){lb.color=new Color(r,g,b,malpha[i]);}
				if(ui!=null){ui.color=new Color(1,1,1,malpha[i]);}
				}
	}
		// The a7 object keeps its animator and collider off until step reaches 6.
		if(s.Equals("a7")){
		if(step<6){
			if(a!=null){a.enabled=false;}
			if(this.gameObject.collider2D!=null){this.gameObject.collider2D.enabled=false;}
		}else{
			if(a!=null){a.enabled=true;}
			if(this.gameObject.collider2D!=null){this.gameObject.collider2D.enabled=true;}}
		}
		if(s.Equals("aa")){if(alpha>=1){
				if(FadeOutAlpha>0){FadeOutAlpha=FadeOutAlpha-0.005f;}
						this.gameObject.renderer.material.color=new Color(1,1,1,FadeOutAlpha);
			}
		}
		// All movement and fades below stop once loadFa.end is set.
		if(loadFa.end==0){
		if(s.Equals("1")){
			// Tag 1 walks left 0.03 per frame until x drops below 0.5, then switches animation
			// state. back() sets move to 2, which resumes walking with state 0.
			if(move==0&&x<0.5f){
				move=1;
				a.SetInteger("zhuangtai",1);
			}
			if(move==0){
				transform.Translate(-0.03f,0,0);
			}
			if(move==2){
				a.SetInteger("zhuangtai",0);
				transform.Translate(-0.03f,0,0);
			}
			// After turn() rotates the object 180 degrees, a local -0.03 translate increases world
			// x. control becomes 1 only once plant() has set endd and x passes 10.
			if(x>10&endd==1){
				control=1;
				
			}
		}
		if(s.Equals("2")){
			if(move==0&&x<1.5f){
				move=1;
				a.SetInteger("zhuangtai",1);
			}
			if(move==0){
				transform.Translate(-0.03f,0,0);
			}
			if(move==2){
				a.SetInteger("zhuangtai",0);
				transform.Translate(-0.03f,0,0);
			}}

		if(s.Equals("3")){
			if(seedMove==0){
				gameObject.renderer.enabled=false;
			}
			if(seedMove==1){
				transform.Translate(0,-0.03f,0);
				gameObject.renderer.enabled=true;
			}
			//动画
			if(y<-3.2f){
			seedMove=0;
				a.SetInteger("plant",1);}
		}
		// After step 7, tag 4 waits just over 100 frames. It then grows alpha by 0.005 per frame,
		// taking about 200 frames to reach full scale.
		if(s.Equals("4")){if(step>=7){
				count++;
			if(count>100&&alpha<1){
				alpha+=0.005f;
				ms.Set(alpha,alpha,1);
				transform.localScale=ms;
				}
		}}
		if(s.Equals("5")){
			ma.Set(alpha*0.3f,alpha*0.3f,1);
			transform.localScale=ma;
		// Tag 5 follows the same alpha: at alpha 1 its scale is 0.3 and y has risen from -3 to
		// -1.6.
		ychange=-3+1.4f*alpha;
		transform.position=new Vector3(x,ychange,0);}
		if(s.Equals("6")){
			// The image starts fading in once alpha reaches 0.9. Tag 7 starts only after
			// ImageAlpha reaches 1.
			if(alpha>=0.9f&&ImageAlpha<1){
				ImageAlpha+=0.01f;
			}
			transform.renderer.material.color=new Color(1,1,1,ImageAlpha);
		
		}
		if(s.Equals("7")){
			if(ImageAlpha>=1&&FinalAlpha<1){
				FinalAlpha+=0.01f;
			}
			transform.renderer.material.color=new Color(1,1,1,FinalAlpha);
		}	
		if(s.Equals("10")||s.Equals("20")){
			// After end() sets EndReached, the tip fades by 0.01 per frame, and scene 2 loads once
			// TipAlpha is at or below zero.
			if(EndReached==1){if(TipAlpha>0){
					TipAlpha-=0.01f;
				}else{
				Application.LoadLevel(2);
			}}
			lb.color=new Color(r,g,b,TipAlpha);}
		}
	}
	void OnMouseDown(){
		// Clicks are ignored until the final image is fully shown.
		if(FinalAlpha>=1){AudioSource.PlayClipAtPoint(StartClip,new Vector3(0,0,-5));
		loadFa.end=1;
			begin=1;
			PlayerPrefs.SetInt("gameBegin",begin);
			PlayerPrefs.Save();
		}
	}
	public void plant(){
		seedMove=1;
		endd=1;
	}
	public void finishPlant(){seedMove=0;}
	public void back(){move=2;}
	public void finishAnimation(){a.enabled=false;
		control=1;}
	public void turn(){
		transform.localEulerAngles=new Vector3(0,180f,0);}
	public void end(){
	EndReached=1;}
	/// <summary>
	/// Advances only when the current fade is at least 0.8 and step is below 6. Step 6 advances
	/// through plantStep, which needs malpha[6] to be full; the resulting step 7 starts tag 4's
	/// growth.
	/// </summary>
	public void nextStep(){if( malpha[step]>=0.8f&&step<6){playPiano();
			step++;}}
	public void plantStep(){if(step==6&&malpha[6]>=1){playPiano();
		step++;}}
	public void endPlant(){playPiano();
		a.SetInteger("a",1);}
		}
