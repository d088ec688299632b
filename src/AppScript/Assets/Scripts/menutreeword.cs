/*
 * Draws the tree status text with Unity's immediate-mode GUI while mainLogic.MENU is 1 and
 * mainLogic.MAINMENU is 0, and treemenu.page picks the content. Page 0 shows the player's own tree
 * from database, with caps taken from treeLevelLogic. Pages 1 to 5 each show one entry from the
 * parallel refreshTotal arrays, at indexes 0 to 4. Every position and font size is multiplied by
 * ccamera.RATE, so the whole layout scales together. The experience row shows either the exp
 * numbers, the levelmission.describe text once exp has reached its cap, or a max-level message
 * once the level reaches database.levelmax.
 */
using UnityEngine;

public class menutreeword : MonoBehaviour {
	

	void Start () {
	}
	
	void Update () {
		
	}  
	/// <summary>
	/// Unity can call OnGUI several times per frame. Nothing is drawn unless both static flags
	/// match, and treemenu checks the same pair to show its sprite, so the text and the panel
	/// appear together.
	/// </summary>
	void OnGUI(){
		
		if(mainLogic.MENU == 1 && mainLogic.MAINMENU == 0)
		{
		
		// treemenu.Update wraps page into 0..5, so the six cases cover the normal range. A value
		// outside that range matches no case and draws nothing.
		switch(treemenu.page)
		{
			case 0:


				// The font size is set on the shared GUI.skin, so it stays in force for later
				// default-skin labels in any script until something else changes it. For example,
				// a base of 36 at a RATE of 0.5 gives 18.
				GUI.skin.label.fontSize = (int)(36 * ccamera.RATE); 
			
			
				// Each color channel is a 0..255 value divided by 255f to get Unity's 0..1 range.
				// The f suffix forces float division, because 125/255 in integers would be 0.
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				GUI.Label(new Rect(250 * ccamera.RATE,450 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"树的等级："+database.level);
				GUI.color = new Color(232/255f,151/255f,220/255f,1f);
				// The love row shows the literal 1000 as its maximum instead of a computed cap.
				GUI.Label(new Rect(550 * ccamera.RATE,510 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"爱心点："+database.love+"/"+(1000));
				GUI.color = new Color(255/255f,167/255f,50/255f,1f);
				// sun and rain are floats, and the (int) cast truncates them for display. For
				// example, 99.8 shows as 99.
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"阳光值："+(int)database.sun+"/"+treeLevelLogic.sunMax);
				GUI.color = new Color(151/255f,198/255f,244/255f,1f);          
				GUI.Label(new Rect(550 * ccamera.RATE,690 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"雨水值："+(int)database.rain+"/"+treeLevelLogic.rainMax);
			
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				// This picks what the 780 row shows. At or above levelmax it shows the max-level
				// text. Below levelmax, if exp has reached expMax it shows the mission
				// description, but only while health is under 1000. Otherwise it shows exp/expMax.
				// Example: level 3, exp 250, expMax 200 and health 600 give the mission text.
				if(database.level<database.levelmax){
				if(database.exp>=treeLevelLogic.expMax)
				{
				if(database.health<1000){
				GUI.Label(new Rect(550 * ccamera.RATE,780 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),levelmission.describe+"");}
				}
				else
				{
				GUI.Label(new Rect(550 * ccamera.RATE,780 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"经验值："+(int)database.exp+"/"+treeLevelLogic.expMax);
				}
				}
				else
				{
				GUI.Label(new Rect(550 * ccamera.RATE,780 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"已经是最大等级了！");
				}
				GUI.color = new Color(163/255f,191/255f,80/255f,1f);
				// The health cap comes from treeLevelLogic, which sets it to 1000 every frame.
				GUI.Label(new Rect(550 * ccamera.RATE,870 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"饱："+(int)database.health+"/"+treeLevelLogic.healthMax);
				break;
			
			// Pages 1 to 5 repeat one layout for refreshTotal index page minus 1: a name heading
			// at 370, the level at 450, the experience row at 600 and health at 690. The rows sit
			// higher than on page 0 because there are no love, sun or rain rows.
			case 1:

				GUI.skin.label.fontSize = (int)(36 * ccamera.RATE); 
				
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				GUI.Label(new Rect(450 * ccamera.RATE,370 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"大胖");
          		GUI.Label(new Rect(250 * ccamera.RATE,450 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"树的等级："+refreshTotal.level[0]);
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				if(refreshTotal.level[0]<database.levelmax){
				// Besides exp reaching expmax, the level must also be above 0 for the mission text
				// to show. An entry at level 0 therefore always shows its exp numbers.
				if(refreshTotal.exp[0]>=refreshTotal.expmax[0]&&refreshTotal.level[0]>0){
				if(refreshTotal.health[0]<1000){
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),levelmission.describe+"");}
				}
				else
				{
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"经验值："+(int)refreshTotal.exp[0]+"/"+refreshTotal.expmax[0]);
				}
				}
				else
				{
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"已经是最大等级了！");
				}
				GUI.color = new Color(163/255f,191/255f,80/255f,1f);
				// The health cap for these entries is this player's treeLevelLogic.healthMax, not
				// a value from refreshTotal.
				GUI.Label(new Rect(550 * ccamera.RATE,690 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"饱："+(int)refreshTotal.health[0]+"/"+treeLevelLogic.healthMax);
				break;
			
			case 2:
				
				GUI.skin.label.fontSize = (int)(36 * ccamera.RATE); 
				
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				GUI.Label(new Rect(450 * ccamera.RATE,370 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"小呆");
				GUI.Label(new Rect(250 * ccamera.RATE,450 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"树的等级："+refreshTotal.level[1]);
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				if(refreshTotal.level[1]<database.levelmax){
				if(refreshTotal.exp[1]>=refreshTotal.expmax[1]&&refreshTotal.level[1]>0){
				if(refreshTotal.health[1]<1000){
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),levelmission.describe+"");}
				}
				else
				{
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"经验值："+(int)refreshTotal.exp[1]+"/"+refreshTotal.expmax[1]);
				}
				}
				else
				{
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"已经是最大等级了！");
				}
				GUI.color = new Color(163/255f,191/255f,80/255f,1f);
				GUI.Label(new Rect(550 * ccamera.RATE,690 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"饱："+(int)refreshTotal.health[1]+"/"+treeLevelLogic.healthMax);
				break;
			
			case 3:
				
				GUI.skin.label.fontSize = (int)(36 * ccamera.RATE); 
				
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				GUI.Label(new Rect(450 * ccamera.RATE,370 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"霸狂");
				GUI.Label(new Rect(250 * ccamera.RATE,450 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"树的等级："+refreshTotal.level[2]);
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				if(refreshTotal.level[2]<database.levelmax){
				if(refreshTotal.exp[2]>=refreshTotal.expmax[2]&&refreshTotal.level[2]>0){
				if(refreshTotal.health[2]<1000){
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),levelmission.describe+"");}
				}
				else
				{
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"经验值："+(int)refreshTotal.exp[2]+"/"+refreshTotal.expmax[2]);
				}
				}
				else
				{
					GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"已经是最大等级了！");
				}
				GUI.color = new Color(163/255f,191/255f,80/255f,1f);
				GUI.Label(new Rect(550 * ccamera.RATE,690 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"饱："+(int)refreshTotal.health[2]+"/"+treeLevelLogic.healthMax);
				break;
			
			case 4:
				
				GUI.skin.label.fontSize = (int)(36 * ccamera.RATE); 
			
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				GUI.Label(new Rect(450 * ccamera.RATE,370 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"傻狗");
				GUI.Label(new Rect(250 * ccamera.RATE,450 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"树的等级："+refreshTotal.level[3]);
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				if(refreshTotal.level[3]<database.levelmax){
				if(refreshTotal.exp[3]>=refreshTotal.expmax[3]&&refreshTotal.level[3]>0){
				if(refreshTotal.health[3]<1000){
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),levelmission.describe+"");}
				}
				else
				{
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"经验值："+(int)refreshTotal.exp[3]+"/"+refreshTotal.expmax[3]);
				}
				}
				else
				{
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"已经是最大等级了！");
				}
				GUI.color = new Color(163/255f,191/255f,80/255f,1f);
				GUI.Label(new Rect(550 * ccamera.RATE,690 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"饱："+(int)refreshTotal.health[3]+"/"+treeLevelLogic.healthMax);
				break;
			
			case 5:
				
				GUI.skin.label.fontSize = (int)(36 * ccamera.RATE); 
				
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				GUI.Label(new Rect(450 * ccamera.RATE,370 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"幽魂");
				GUI.Label(new Rect(250 * ccamera.RATE,450 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"树的等级："+refreshTotal.level[4]);
				GUI.color = new Color(125/255f,91/255f,54/255f,1f);
				if(refreshTotal.level[4]<database.levelmax){
				if(refreshTotal.exp[4]>=refreshTotal.expmax[4]&&refreshTotal.level[4]>0){
				if(refreshTotal.health[4]<1000){
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),levelmission.describe+"");}
				}
				else
				{
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"经验值："+(int)refreshTotal.exp[4]+"/"+refreshTotal.expmax[4]);
				}
				}
				else
				{
				GUI.Label(new Rect(550 * ccamera.RATE,600 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"已经是最大等级了！");
				}
				GUI.color = new Color(163/255f,191/255f,80/255f,1f);
				GUI.Label(new Rect(550 * ccamera.RATE,690 * ccamera.RATE,600 * ccamera.RATE, 100 * ccamera.RATE),"饱："+(int)refreshTotal.health[4]+"/"+treeLevelLogic.healthMax);
				break;
			
		}}
	}
}
