/*
 * Displays a value on a UILabel each frame: the static `count` for tag "1", and refreshTotal.ttest
 * for any other tag. Start turns on background running and the compass. The pause and focus
 * handlers switch the compass and sensor compensation back on. `run` loops without end, sampling
 * the compass heading every 20 ms, so it blocks whichever thread calls it.
 */
using UnityEngine;
using System.Threading;

public class myThread : MonoBehaviour {	
	private UILabel lb;
	
	private float x;
	private float y;
	private float z;
	
	private string s;
	
	/// <summary>
	/// Static and shared by all instances. The constructor resets it to zero.
	/// </summary>
	public static float count;		
	
	private string thrdName;
	public myThread(string nam){	
		count = 0.0f;
  	thrdName = nam;	
  }
	
	public void run(){
    // The loop has no exit condition. It must not be called on Unity's main thread, or frames
    // stop.
    while(true){								
			x = 0f;						
		x = Input.compass.magneticHeading;			
        Thread.Sleep(20);        
      }
  } 
	// Use this for initialization
	void Start () {
	  lb = gameObject.GetComponent<UILabel>();
		s = gameObject.tag;
		
		Application.runInBackground = true; 		
    Input.compensateSensors = true;
    Input.compass.enabled = true;		
	}
	
	// Update is called once per frame
	void Update () {
	  // Update uses `tag` directly, which holds the same value that Start stores in `s`.
	  if(tag.Equals("1")){
		  lb.text = string.Empty+count;
		}else{
		  lb.text = string.Empty + refreshTotal.ttest;				
		}
	}
	
	void OnApplicationPause () {	
		Application.CancelQuit();
		Input.accelerationEvents.Initialize();
		 Input.compensateSensors = true;
		Input.compass.enabled=true;
		}
	
	void OnApplicationFocus () {	
		Application.CancelQuit();
		Input.accelerationEvents.Initialize();
		Input.compensateSensors = true;
		Input.compass.enabled=true;
		}
}
