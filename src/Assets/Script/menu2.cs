/*
 * Keeps this menu 1.4 above its start point plus camera movement, shakes it while count is
 * positive, and copies MENU into Status, which rainbclick and sunbclick check.
 */
using UnityEngine;

public class menu2 : MonoBehaviour {

	public static int MENU ; // MENU 显示状态0:不显示，1 显示
	public static int Status; //Status状态0:关闭，1：打开
	public static int count; // count用于制造关掉菜单的运动特效

	Vector3 mPosition ;

	public static float OriginX;
	public static float OriginY;
	public static float OriginZ;

	// Use this for initialization
	void Start () {
		
		OriginX = gameObject.transform.position.x;
		OriginY = gameObject.transform.position.y;
		OriginZ = gameObject.transform.position.z;

	}
	
	// Update is called once per frame
	void Update () {

		if( count == 0 ){
			mPosition.Set(  OriginX+ccamera.cameraX-ccamera.scameraX , OriginY+1.4f+ccamera.cameraY-ccamera.scameraY , OriginZ );
			transform.position = mPosition ;
		}
		

		if( count > 0 ){
			// From count 1, odd frames move up and even frames move down; count 8 resets to 0,
			// leaving it 0.03 higher until the next frame re-anchors it.
			if( count %2 ==1 ){
				transform.Translate( 0,0.03f,0 );
			}else{
				transform.Translate( 0,-0.03f,0 );
			}
			count += 1 ;
		}

		if( count > 7 ){
			count = 0 ;
		}

		if( MENU == 1 ){
			renderer.enabled = true ;
			collider2D.enabled = true ;
			Status = 1 ;
		}else{
			renderer.enabled = false ;
			collider2D.enabled = false ;
			Status = 0 ;
		}
	
	}
}
