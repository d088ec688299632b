/*
 * Shows or hides one item button every frame, based on static state held in menuChangeLogic and
 * fatkind. Start reads the object's tag once and caches its sprite, label and panel components.
 * Update then polls menuChangeLogic.FATMENU, fatkind.fatmenu and fatkind.havefat on each frame.
 * The tag picks a havefat slot (the tag number plus ten) and the fatmenu page on which the button
 * may appear. When shown, the sprite, 2D collider, label and panel are all enabled, and when
 * hidden they are all disabled, so the collider state also decides whether the button can be
 * clicked.
 */
using UnityEngine;

public class fatUseButton : MonoBehaviour {
	/// <summary>
	/// Tag of this GameObject, which Update compares with the strings "1" to "18". Any other tag
	/// matches no branch, so the sprite, collider and label keep whatever state they already had
	/// and only the panel is switched off.
	/// </summary>
	private string sb;
	/// <summary>
	/// These components are cached from this same GameObject and any of them may be null when
	/// absent, so every use in Update is guarded by a null check.
	/// </summary>
	private UI2DSprite ui;
	private UILabel lb;
	private UIPanel pl;

	// Use this for initialization
	void Start () {
		// The tag is read only here, so changing it at runtime does not change which slot or page
		// this button follows.
		sb = this.gameObject.tag;
		// Start runs before the first Update, so these references are set by the time Update reads
		// them.
		ui = this.gameObject.GetComponent<UI2DSprite>();
		lb = this.gameObject.GetComponent<UILabel>();
		pl = this.gameObject.GetComponent<UIPanel>();

	}
	
	// Update is called once per frame
	void Update () {

		// The panel is turned off at the start of every frame and turned back on only by a branch
		// that shows the button. It therefore stays on just while the conditions hold, and it also
		// stays off whenever FATMENU is not 1 or the tag matches no branch.
		if(pl != null) pl.enabled = false;

		// Outside this menu state every button hides, whatever its tag.
		if(menuChangeLogic.FATMENU == 1){

			// Tags 1 to 5 belong to fatmenu page 1 and follow havefat slots 11 to 15; for example,
			// tag "1" reads havefat[11].
			if( sb.Equals ("1") ){
				// The button shows only when page 1 is open and at least one of this item is held;
				// a count of zero or below hides it. Because && short-circuits, the havefat slot
				// is read only while the page matches.
				if( fatkind.fatmenu == 1 && fatkind.havefat[11] > 0){
				
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 1 ) pl.enabled = true;
				}else{
					
					// Disabling the collider as well as the visuals stops a hidden button from
					// receiving clicks.
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("2") ){
				// Each branch repeats the same pattern with its own slot, so adding a button means
				// adding a branch here with its tag, page and slot.
				if( fatkind.fatmenu == 1 && fatkind.havefat[12] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 1 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("3") ){
				if( fatkind.fatmenu == 1 && fatkind.havefat[13] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 1 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("4") ){
				if( fatkind.fatmenu == 1 && fatkind.havefat[14] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 1 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("5") ){
				if( fatkind.fatmenu == 1 && fatkind.havefat[15] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 1 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("6") ){
				// Tags 6 to 13 use page 2 and slots 16 to 23. For example, tag "7" with fatmenu 2
				// and havefat[17] equal to 3 shows the button, while fatmenu 1 or havefat[17]
				// equal to 0 hides it.
				if( fatkind.fatmenu == 2 && fatkind.havefat[16] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 2 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("7") ){
				if( fatkind.fatmenu == 2 && fatkind.havefat[17] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 2 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("8") ){
				if( fatkind.fatmenu == 2 && fatkind.havefat[18] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 2 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("9") ){
				if( fatkind.fatmenu == 2 && fatkind.havefat[19] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 2 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("10") ){
				// Tag "10" is compared as a whole string, so it never collides with tag "1".
				if( fatkind.fatmenu == 2 && fatkind.havefat[20] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 2 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("11") ){
				if( fatkind.fatmenu == 2 && fatkind.havefat[21] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 2 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("12") ){
				if( fatkind.fatmenu == 2 && fatkind.havefat[22] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 2 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("13") ){
				if( fatkind.fatmenu == 2 && fatkind.havefat[23] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 2 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("14") ){
				// Tags 14 to 18 use page 3 and slots 24 to 28.
				if( fatkind.fatmenu == 3 && fatkind.havefat[24] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 3 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("15") ){
				if( fatkind.fatmenu == 3 && fatkind.havefat[25] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 3 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("16") ){
				if( fatkind.fatmenu == 3 && fatkind.havefat[26] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 3 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("17") ){
				if( fatkind.fatmenu == 3 && fatkind.havefat[27] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 3 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}else if( sb.Equals ("18") ){
				// Slot 28 is the highest index read here, so havefat needs at least 29 elements.
				// Otherwise this line throws IndexOutOfRangeException as soon as page 3 is open on
				// a button tagged "18".
				if( fatkind.fatmenu == 3 && fatkind.havefat[28] > 0){
					
					if( ui != null ) ui.enabled = true;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = true;
					if( lb != null ) lb.enabled = true;
					if( pl != null && fatkind.fatmenu == 3 ) pl.enabled = true;
				}else{
					
					if( ui != null ) ui.enabled = false;
					if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
					if( lb != null ) lb.enabled = false;
					if( pl != null ) pl.enabled = false;
				}
			}



		}else{
			// The panel is not handled here because it was already disabled at the top of Update.
			if( ui != null ) ui.enabled = false;
			if( gameObject.collider2D != null ) gameObject.collider2D.enabled = false;
			if( lb != null ) lb.enabled = false;
		}
	}
}
