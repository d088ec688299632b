/*
 * Runs one bird as a per-frame state machine held in move (0 flying back, 1 standing, 2 resting
 * action, 3 flying out, 4 returning) and zhuangtai (0 regular, 1 patrol), mirrored into the
 * Animator integer "move". Its start position goes to startX/startY, and NestTracker derives from
 * it the speedx/speedy step used here. Outside the allowed hours or weather, the bird is parked
 * beside the nest.
 */
using UnityEngine;

public class birdFly : MonoBehaviour
{
		public int move;
		private Animator animator;
		private float X;
		
	    public static float startX;
	    public static float startY;
	
	    private int count;
	    private int standBack;
	    private int r;//用于产生随机数
	    private int begin;
	/*动画状态: 
	  1.正常状态：0水平飞行 1原地停留 2停留动作（随机）
	  2.其他状态：3飞出巢穴(4返赶巢穴) */
	private float flyDistance;//飞机飞行距离
	private int direct;//鸟的方向，0正东 1正西
	private int zhuangtai;//表示鸟的状态，0常规状态 1巡逻状态
		
	
	private Vector3 nnest;
	
	// Use this for initialization
	void Start ()
	{
	startX=transform.position.x;//记录下小鸟巢穴的坐标
	startY=transform.position.y;
		animator = gameObject.GetComponent<Animator>();
		// Uses NestTracker's statics, so NestTracker.Start must have run first or the point is
		// built from 0,0.
		nnest.Set(NestTracker.posX+0.14f,NestTracker.posY-0.22f,0.0f);
	}
	
	
	// Update is called once per frame
	void Update ()
	{
		// Only the renderer is toggled; below level 3 the state machine keeps running hidden.
		if(database.level>=3)
		{
			gameObject.renderer.enabled=true;
		}
		else
		{
			gameObject.renderer.enabled=false;
		}
		//读取小鸟x坐标
		X=transform.position.x;
		//判断天气情况与时间情况
		if(((GPS.phonehour>14 && GPS.phonehour<21)||(GPS.phonehour>6 && GPS.phonehour<12)))
		{
		// Strict bounds allow only hours 7–11 and 15–20, so hour 14 or 21 goes to the nest branch.
		if(zhuangtai==0)
		{
			//小鸟移动
			if (move == 0) {
				// Translate is local, so after a 180-degree Y turn the same -speedx moves the bird
				// the opposite way in world x.
				transform.Translate (-NestTracker.speedx, -NestTracker.speedy, 0);
			}
			
			if (move == 3) {
				transform.Translate (-NestTracker.speedx, NestTracker.speedy, 0);	
			}
			if (move == 4) {
				transform.Translate (-NestTracker.speedx, -NestTracker.speedy, 0);	
			}
			if (direct == 0) {
				//非水平运动时，若x坐标小于飞行坐标，则飞到正西方向
//飞行到X<0
				
				if (X <= -flyDistance && move == 3) {
					transform.localEulerAngles = new Vector3 (0.0f, 180.0f, 0.0f);
					direct = 1;
					move = 4;
					
				}
			
				// The 0.1 margin ends the flight just short of the nest, and arrival starts
				// patrol.
				if (X <= NestTracker.posX + 0.1f && move == 0) {
					move = 1;
					
					animator.SetInteger ("move", 1);
					zhuangtai=1;
				}
				if (move == 1) {
					count++;
					// Every 100th counted frame, r in 0..99 picks: 30% action 3, 30% action 4, 10%
					// action 11, 13% action 22, 12% fly out, 5% fly out turned round.
					if (count %100 == 0) {
						r = Random.Range (0, 100);
						if (r < 30) {
							move = 2;
							animator.SetInteger ("move", 3);
					
						} else if (r < 60) {
							move = 2;
							animator.SetInteger ("move", 4);
				
						} else if (r < 70) {
							move = 2;
							animator.SetInteger ("move", 11);

	
						} else if (r < 83) {
							move = 2;
							animator.SetInteger ("move", 22);

	
						} else if (r < 95) {	
							animator.SetInteger ("move", 0);
							// Integer Random.Range excludes 100, so the distance is 10 to 99.
							flyDistance = Random.Range (10, 100);
							move = 3;
				
						} else {
							animator.SetInteger ("move", 0);
							flyDistance = Random.Range (10, 100);
							transform.localEulerAngles = new Vector3 (0.0f, 180.0f, 0.0f);
							move = 3;	
							direct = 1;
				
						}
					}
				}
			} else {
				if (move == 1) {
					count++;
					if (count %100 == 0) {
						r = Random.Range (0, 100);
						if (r < 30) {
							move = 2;
							animator.SetInteger ("move", 3);
				
						} else if (r < 60) {
							move = 2;
							animator.SetInteger ("move", 4);
				
						} else if (r < 70) {
							move = 2;
							animator.SetInteger ("move", 11);

	
						} else if (r < 83) {
							move = 2;
							animator.SetInteger ("move", 22);
				
						} else if (r < 90) {
							// Facing west, the fly-out shares become 7% straight and 10% turned
							// east.
							animator.SetInteger ("move", 0);
							flyDistance = Random.Range (10, 100);
							move = 3;
				
						} else {
							animator.SetInteger ("move", 0);
							flyDistance = Random.Range (10, 100);
							transform.localEulerAngles = new Vector3 (0.0f, 0.0f, 0.0f);
							move = 3;
							direct = 0;
				
						}
					}
				}
				if (X >= flyDistance && move == 3) {
					transform.localEulerAngles = new Vector3 (0.0f, 0.0f, 0.0f);
					direct = 0;
					move = 0;
				}
			
				if (X >= NestTracker.posX && move == 4) {
					move = 1;
					animator.SetInteger ("move", 1);
				}
			}
			if (move == 2) {
				standBack++;
				// The counter must exceed 60, so a rest lasts 61 frames.
				if (standBack > 60) {
					standBack = 0;
					animator.SetInteger ("move", 1);
					move = 1;
				}
			}
		}
		
		//处于巡逻状态
		if(zhuangtai==1)
		{	
				//随机生成飞行，趴下，和站立
				count++;
				// count also drives the standing timer, so this 60-frame cadence starts from its
				// carried-over value.
				if(count%60==0)
				{
				r= Random.Range(0,100);
				//趴下...
				if(r<40){
				animator.SetInteger("move",3);
				move=2;
				}
				else{
					animator.SetInteger("move",4);
					move=2;
				}
			
				}
				//当鸟休息动作持续60帧以上时，鸟站立直到做下一个动作
				if(move==2)
				{
				standBack++;
				if(standBack>60)
				{
					standBack=0;
					animator.SetInteger("move",1);
					move=1;
					zhuangtai=0;
			
				}
				}
		}
		//天气非正常时，鸟回巢穴休息
		if(GPS.realweather!=1)
		{
			// Runs after the branches above, so in such weather it overrides their result for this
			// frame.
			animator.SetInteger("move",-2);
			move=1;
			transform.position=nnest;
		}
		}
		
		else
			{
				//休息时用巢穴代替小鸟
				animator.SetInteger("move",-3);
				move=1;
				transform.position=nnest;
				
			}
	
	
		
		
}
	
	/// <summary>
	/// Changes only move; the Animator parameter and counters keep their values.
	/// </summary>
	public void backToStand()
        {
            move=1;
            
        }
}
