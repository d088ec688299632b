/*
 * Pulses the scale of the object whose tag equals the static `num`, but only while any database
 * balance is below this object's money, sun or rain cost. The static `begin` is shared by all
 * instances: 0 is idle, 1 is growing, 2 is shrinking. When the pulse ends, `num` is cleared, so
 * the pulse plays once per request. Objects whose tag does not match are held at scale 1.
 */
using UnityEngine;

public class scaleAnimation : MonoBehaviour {
  
	public int money;
	public int sun;
	public int rain;
	
	/// <summary>
	/// Because `begin` is shared, only one pulse can be in progress across all instances at a time.
	/// </summary>
	public static int begin;
	
	public static string num;
	private string s;
	
	private Vector3 sc;
	private float x;
	private float y;
	// Use this for initialization
	void Start () {
	  x = 1;
	  y = 1;
	  s = gameObject.tag;
	}
	
	// Update is called once per frame
	void Update () {
	  if(s.Equals(num)){
	    if(database.money < money || database.sun < sun || database.rain < rain){
    	  if(begin == 0){
    	    begin = 1;
    	  }
    	  if(begin == 1){
    	    // The scale grows by 0.3 per frame: from 1 it goes 1.3, 1.6, 1.9, 2.2. At 2.2, x is
    	    // above 2, which switches to shrinking.
    	    x+=0.3f;
    	    y+=0.3f;
    	    sc.Set(x,y,1f);
    	    transform.localScale = sc;    	    
    	    if(x>2){
    	      begin = 2;
    	    }
    	  }
    	  if(begin == 2){
    	    x-=0.2f;
    	    y-=0.2f;
    	    sc.Set(x,y,1f);
    	    transform.localScale = sc;
    	    // Once x falls below 1, the scale is snapped to exactly 1 and `num` is cleared. On the
    	    // next frame this object takes the else branch.
    	    if(x<1){
    	      x = 1;
    	      y = 1;
    	      sc.Set(x,y,1f);
    	      transform.localScale = sc;
    	      begin = 0;
    	      if(!num.Equals(string.Empty)){
    	        num = string.Empty;
    	      }
    	    }    	    
    	  }
    	}
	  }else{
	    x = 1;
    	y = 1;
    	sc.Set(x,y,1f);
    	transform.localScale = sc;
	  }	  
	}
}
