/*
 * Localizes UI elements by their GameObject tag. On every frame, Update reads the device language
 * into the static `language` field, which startWalk also reads. It then takes the branch whose tag
 * matches exactly and writes a Chinese or English string to the attached UILabel, or switches the
 * label or sprite on or off. Any language other than Chinese gets the English branch. Start must
 * cache the tag, the components and the authored label text first, because Update uses them
 * without further lookups. An object whose tag matches no branch is never touched. For handled
 * tags, text set on the same label by other scripts is overwritten on the next frame.
 */
using UnityEngine;

public class myLanguage : MonoBehaviour {

	/// <summary>
	/// The GameObject tag, captured once in Start. It selects the single branch of the Update chain
	/// that applies to this object.
	/// </summary>
	private string s;
	/// <summary>
	/// Either component may be absent. Every branch checks its component for null before writing,
	/// so a missing one just makes that branch do nothing.
	/// </summary>
	private UILabel lb;
	private UI2DSprite ui;
	
	/// <summary>
	/// Written by every instance on every frame, so all instances agree on its value. Until the
	/// first Update runs, it holds the enum's default value rather than the device language.
	/// </summary>
	public static SystemLanguage language;
	
	/// <summary>
	/// The label text as authored in the scene, read once before Update can change it. Only tags
	/// "3" and "4" restore it. It stays null when there is no label, but those branches also
	/// require the label, so null is never written.
	/// </summary>
	private string con;
	
	// Use this for initialization
	void Start () {
	  s = gameObject.tag;
	  lb = gameObject.GetComponent<UILabel>();
		ui = gameObject.GetComponent<UI2DSprite>();
		if(lb != null){
		  con = lb.text;				
		}
	}
	
	// Update is called once per frame
	void Update () {
	  // Re-read on each frame rather than once in Start, so a change of system language takes
	  // effect without a restart.
	  language = Application.systemLanguage;
		// Matching uses exact string equality, so "1", "11" and "10" are distinct tags. At most
		// one branch runs per frame.
		if(s.Equals("1")){
			 if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "升级你的伙伴们!";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Upgrade your partners!";
	       }
			}
		}else if(s.Equals("3")){
		  // Tag "3" shows the authored text only for Chinese and blanks it otherwise. For example,
		  // a label authored as "X" becomes "" on an English device.
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = con;
	       }
			}else{
			   if(lb != null){
	         lb.text = string.Empty;
	       }
			}
		}else if(s.Equals("4")){
		  // Tag "4" is the mirror of "3": the authored text is kept only for non-Chinese
		  // languages.
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = string.Empty;
	       }
			}else{
			   if(lb != null){
	         lb.text = con;
	       }
			}
		}else if(s.Equals("f1")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "选择一种肥料来施肥";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Choose fertilizations";
	       }
			}
		}else if(s.Equals("f2")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "上次施的肥";
	       }
			}else{
			   if(lb != null){
	         lb.text = "The last fertilization";
	       }
			}
		}else if(s.Equals("2")){
		  // Both language branches write the same empty string, so a tag "2" label is always
		  // blank.
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = string.Empty;
	       }
			}else{
			   if(lb != null){
	         lb.text = string.Empty;
	       }
			}
		}else if(s.Equals("mm")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "游戏记录";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Game record";
	       }
			}
		}else if(s.Equals("mm1")){
		  // Tags "mm1" and "m1" switch label visibility instead of text. "mm1" shows only for
		  // non-Chinese languages and "m1" only for Chinese, so a pair of labels can swap per
		  // language.
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.enabled = false;
	       }
			}else{
			   if(lb != null){
	         lb.enabled = true;
	       }
			}
		}else if(s.Equals("m1")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.enabled = true;
	       }
			}else{
			   if(lb != null){
	         lb.enabled = false;
	       }
			}
		}else if(s.Equals("m2")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "继续努力哦~";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Keep working~";
	       }
			}
		}else if(s.Equals("hh")){
		  // Like "mm1", tag "hh" hides the label for Chinese and shows it otherwise.
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.enabled = false;
	       }
			}else{
			   if(lb != null){
	         lb.enabled = true;
	       }
			}
		}else if(s.Equals("hhh")){
		  // Tag "hhh" is the only branch that acts on the UI2DSprite rather than the label, so it
		  // needs a sprite component. It shows the sprite only for Chinese.
		  if(language==SystemLanguage.Chinese){
	       if(ui != null){
	         ui.enabled = true;
	       }
			}else{
			   if(ui != null){
	         ui.enabled = false;
	       }
			}
		}else if(s.Equals("h1")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "根据移动距离获得阳光";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Getting sunlight according to moving distance";
	       }
			}
		}else if(s.Equals("h2")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "根据移动距离获得雨水";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Getting rain according to moving distance";
	       }
			}
		}else if(s.Equals("h3")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "增加阳光容量";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Increase the capacity of sunlight";
	       }
			}
		}else if(s.Equals("h4")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "增加雨水容量";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Increase the capacity of rain";
	       }
			}
		}else if(s.Equals("h5")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "根据移动距离获得金币";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Getting gold according to moving distance";
	       }
			}
		}else if(s.Equals("h6")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "根据步数获得额外经验";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Getting extra experience according to step counts";
	       }
			}
		}else if(s.Equals("w1")){
		  // Tags "w1" to "w3" set only the captions. The values themselves are written by
		  // startWalk onto its own tagged labels.
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "已用时间:";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Elapsed time:";
	       }
			}
		}else if(s.Equals("w2")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "本次走路的速度:";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Average speed:";
	       }
			}
		}else if(s.Equals("w3")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "已走距离:";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Walking distance:";
	       }
			}
		}else if(s.Equals("u1")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "获取阳光";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Get sunlight";
	       }
			}
		}else if(s.Equals("u2")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "获取雨水";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Get rain";
	       }
			}
		}else if(s.Equals("u3")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "获取金币";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Get gold";
	       }
			}
		}else if(s.Equals("u4")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "更多的经验";
	       }
			}else{
			   if(lb != null){
	         lb.text = "More experience";
	       }
			}
		}else if(s.Equals("u5")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "正在使用";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Using";
	       }
			}
		}else if(s.Equals("11")){
		  // Tags "11", "10" and "20" are fixed strings for loading, confirm and
		  // location-permission notices. Because matching is exact, they never collide with "1" or
		  // "2".
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "加载中...";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Loading...";
	       }
			}
		}else if(s.Equals("10")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "好";
	       }
			}else{
			   if(lb != null){
	         lb.text = "OK";
	       }
			}
		}else if(s.Equals("20")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "本游戏需要手机的定位功能,游戏时请尽量保证定位功能可用.";
	       }
			}else{
			   if(lb != null){
	         lb.text = "This game requires the positioning function of device, please try to ensure the positioning function is available";
	       }
			}
		}else if(s.Equals("a1")){
		  // Tags "a1" through "a7" each hold one line of an intro sequence. Every label gets its
		  // own tag, so the lines are independent objects.
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "一个神秘的老头出现了";
	       }
			}else{
			   if(lb != null){
	         lb.text = "A mysterious old man appeared";
	       }
			}
		}else if(s.Equals("a2")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "他的手中拿着一颗奇怪的种子";
	       }
			}else{
			   if(lb != null){
	         lb.text = "A strange seed is holding in his hand";
	       }
			}
		}else if(s.Equals("a3")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = " '这不是普通的种子.' ,老头说";
	       }
			}else{
			   if(lb != null){
	         lb.text = "'This is not an ordinary seed ',old man said";
	       }
			}
		}else if(s.Equals("a4")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "这是一棵有魔力的种子";
	       }
			}else{
			   if(lb != null){
	         lb.text = "This is a magic seed";
	       }
			}
		}else if(s.Equals("a5")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "他会生出一棵爱走路的树";
	       }
			}else{
			   if(lb != null){
	         lb.text = "He will grown as a love walking tree";
	       }
			}
		}else if(s.Equals("a6")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "老人把种子送给了你";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Old man put the seed to give you";
	       }
			}
		}else if(s.Equals("a7")){
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "点击种子种下他";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Click on the seed to plant";
	       }
			}
		}else if(s.Equals("done")){
		  // Tag "done" here sets only the wording. startWalk decides separately whether the same
		  // object is visible.
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "完成";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Done";
	       }
			}
		}else if(s.Equals("shiyong")){
		  // Tag "shiyong" is the last branch. Any tag not listed above leaves the object
		  // unchanged.
		  if(language==SystemLanguage.Chinese){
	       if(lb != null){
	         lb.text = "使用";
	       }
			}else{
			   if(lb != null){
	         lb.text = "Use";
	       }
			}
		}
	}
}
