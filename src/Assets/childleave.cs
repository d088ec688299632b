/*
 * Shows or hides this object's renderer by level, keyed on its tag. Tag n (1 to 9) becomes visible
 * once database.level exceeds 14 + n, so tag "3" appears from level 18. Any other tag leaves the
 * renderer as it is.
 */
using UnityEngine;

public class childleave : MonoBehaviour {
	string s;
	/// <summary>
	/// The tag is read once here, so changing it later has no effect.
	/// </summary>
	void Start () {
		s=this.gameObject.tag;
	}
	

	/// <summary>
	/// The check runs every frame, so a lower database.level hides the object again.
	/// </summary>
	void Update () {
		if(s.Equals("1")){
			if(database.level>15){
				this.gameObject.renderer.enabled=true;
			}else{
				this.gameObject.renderer.enabled=false;
			}
		
		}else
		if(s.Equals("2")){
			if(database.level>16){
				this.gameObject.renderer.enabled=true;
			}else{
				this.gameObject.renderer.enabled=false;
			}
			
		}else
		if(s.Equals("3")){
			if(database.level>17){
				this.gameObject.renderer.enabled=true;
			}else{
				this.gameObject.renderer.enabled=false;
			}
			
		}else
		if(s.Equals("4")){
			if(database.level>18){
				this.gameObject.renderer.enabled=true;
			}else{
				this.gameObject.renderer.enabled=false;
			}
			
		}else
		if(s.Equals("5")){
			if(database.level>19){
				this.gameObject.renderer.enabled=true;
			}else{
				this.gameObject.renderer.enabled=false;
			}
			
		}else
		if(s.Equals("6")){
			if(database.level>20){
				this.gameObject.renderer.enabled=true;
			}else{
				this.gameObject.renderer.enabled=false;
			}
			
		}else
		if(s.Equals("7")){
			if(database.level>21){
				this.gameObject.renderer.enabled=true;
			}else{
				this.gameObject.renderer.enabled=false;
			}
			
		}else
		if(s.Equals("8")){
			if(database.level>22){
				this.gameObject.renderer.enabled=true;
			}else{
				this.gameObject.renderer.enabled=false;
			}
			
		}else
		if(s.Equals("9")){
			if(database.level>23){
				this.gameObject.renderer.enabled=true;
			}else{
				this.gameObject.renderer.enabled=false;
			}
			
		}

	}
}
