/*
 * Shows the player's chosen car and driver doing a looping idle show, using GameFirstPage's CarId
 * and RoleId to decide which car parts, wheels and role object are visible. Update keeps the car
 * shaking around its starting position and counts down three effect timers plus a countdown to the
 * next action. When that countdown runs out, ChangeCarState picks a random action and a random
 * wheel direction, then either starts an effect timer or spawns a skill object, and resets the
 * countdown. Other code reaches the component through the static _intance field, which is assigned
 * in Start.
 */
using UnityEngine;
public class PlayerBattleShow : MonoBehaviour {
	
	/// <summary>
	/// Assigned in Start, not Awake, so other scripts reading it from their own Awake may still
	/// find it null.
	/// </summary>
	public static PlayerBattleShow _intance;

	/// <summary>
	/// RoleInitial reads this at index CarId - 1, so it needs at least four sprites, ordered by car
	/// id.
	/// </summary>
	public Sprite[] CarSprite;
	//英雄对象
	public GameObject role1;		
	public GameObject role2;		
	public GameObject role3;		
	public GameObject role4;

	public GameObject car1Part1;
	public GameObject car1Part2;

	public GameObject car2Part1;
	public GameObject car2Part2;
	public GameObject car2Part3;
	public GameObject car2Part4;
	public GameObject car2Part5;
	public GameObject car3Part1;
	public GameObject car3Part2;
	public GameObject car3Part3;
	public GameObject car4Part1;
	public GameObject car4Part2;
	public GameObject car4Part3;

	/// <summary>
	/// The whee1 object of each car holds the Animator that ChangeCarState drives. Awake reads all
	/// four, so every whee1 field must be assigned even for cars that are not shown. Cars 3 and 4
	/// have no wheebf object.
	/// </summary>
	public GameObject car1whee1;
	public GameObject car1wheebb;
	public GameObject car1wheebf;
	public GameObject car1wheefb;
	public GameObject car1wheeff;
	public GameObject car2whee1;
	public GameObject car2wheebb;
	public GameObject car2wheebf;
	public GameObject car2wheefb;
	public GameObject car2wheeff;
	public GameObject car3whee1;
	public GameObject car3wheebb;
	public GameObject car3wheefb;
	public GameObject car3wheeff;
	public GameObject car4whee1;
	public GameObject car4wheebb;
	public GameObject car4wheefb;
	public GameObject car4wheeff;
	//小车的初始坐标
	public Vector3 CarOriginalPosition;
	//开始表演的时间
	public float changeInterval;

	//改变的方向  0 ：向前  1：向左  2：向右
	public int direct;

	/// <summary>
	/// Seconds left for each effect. Any positive value shows its effect object in Update, so other
	/// code can start an effect just by setting one of these.
	/// </summary>
	public float burningTime;
	public float chargingTime;
	public float shieldTime;

	public GameObject chargingB;
	public GameObject chargingF;

	public GameObject burning;
	public GameObject shield;

	public GameObject skill1Object;
	public GameObject skill2Object;

	/// <summary>
	/// Cached in Awake so that ChangeCarState does not look up the Animator on each change.
	/// </summary>
	private Animator wheel1Anim;
	private Animator wheel2Anim;
	private Animator wheel3Anim;
	private Animator wheel4Anim;
	
	void Awake(){
		// Recorded in Awake, before Start calls RoleInitial, which moves the car back to this
		// point. Update bases its shake on this value and overwrites x and y every frame, so
		// moving the transform from elsewhere does not last; change CarOriginalPosition instead.
		CarOriginalPosition = transform.position;
		wheel1Anim = car1whee1.GetComponent<Animator> ();
		wheel2Anim = car2whee1.GetComponent<Animator> ();
		wheel3Anim = car3whee1.GetComponent<Animator> ();
		wheel4Anim = car4whee1.GetComponent<Animator> ();
	}
	void Start () {
		_intance = this;
		RoleInitial ();
		// Set after RoleInitial and overrides any Inspector value, so the first random action
		// always comes about 2 seconds after start.
		changeInterval = 2f;
	}
	void Update () {
		// Jitter is added to CarOriginalPosition each frame, so the car shakes in place by at most
		// 0.005 on x and y.
		transform.position = new Vector3(CarOriginalPosition.x + Random.Range(-0.005f,0.005f),
		                                 CarOriginalPosition.y + Random.Range(-0.005f,0.005f),
		                                 transform.position.z);
		// The check comes before the subtraction, so the effect stays active through the frame in
		// which the timer crosses zero. For example, burningTime = 3 keeps the flame on for about
		// 3 seconds, then hides it on the first frame that finds the value at or below zero.
		if(burningTime > 0){
			burningTime -= Time.deltaTime;
			burning.SetActive(true);
		}else{
			burning.SetActive(false);
		}

		if(chargingTime > 0){
			chargingTime -= Time.deltaTime;
			chargingB.SetActive(true);
			chargingF.SetActive(true);
		}else{
			chargingB.SetActive(false);
			chargingF.SetActive(false);
		}

		if(shieldTime > 0){
			shield.SetActive(true);
			shieldTime -= Time.deltaTime;
		}else{
			shield.SetActive(false);
		}

		// Each branch of ChangeCarState gives changeInterval a new positive value, so this branch
		// runs once per interval rather than on every frame.
		if(changeInterval > 0){
			changeInterval -= Time.deltaTime;
		}else{
			ChangeCarState();
		}
	

	}

	//循环开启下一步的动作
	public void ChangeCarState(){
		//下一步的状态
		int nextstate = Random.Range (1, 6);
		// Yields 0, 1 or 2, matching the three direction cases below.
		direct = Random.Range (0, 3);

		//选择下一步动作
		//状态：1：充电 2：烧尾  3：无敌护盾  4：技能一 5：技能二
		switch(nextstate){
		case 1:
			// Charging and burning set showSpeed to 20; the other three actions set it to 12.
			GameFirstPage._intance.showSpeed = 20;
			chargingTime = 4;
			changeInterval = 2f;
			// Uses the AudioSource on this object; only the charging and burning actions play it.
			GetComponent<AudioSource>().Play();
			break;
		case 2:
			GameFirstPage._intance.showSpeed = 20;
			burningTime = 3;
			changeInterval = 2f;
			GetComponent<AudioSource>().Play();
			
			break;
		case 3:
			GameFirstPage._intance.showSpeed = 12;
			shieldTime = 3;
			changeInterval = 2f;
			break;
		case 4:
			GameFirstPage._intance.showSpeed = 12;
			// Spawned at the car's current position, which includes this frame's shake, with no
			// rotation and no parent.
			Instantiate(skill1Object,transform.position,Quaternion.identity);
			changeInterval = 1;
			break;
		case 5:
			GameFirstPage._intance.showSpeed = 12;
			Instantiate(skill2Object,transform.position,Quaternion.identity);
			// Invoke looks the method up by its string name, so renaming ZhaNiao without changing
			// this string stops the second spawn without an error. The second spawn comes 0.5 s
			// after the first, well inside the 1.5 s before the next action.
			Invoke("ZhaNiao",0.5f);
			changeInterval = 1.5f;
			break;
		}

		// Direction 0 shows the wheefb object and directions 1 and 2 hide it; all three pass the
		// same value to the wheel Animator's "direction" parameter. A CarId outside 1 to 4 changes
		// nothing here.
		switch(direct){
		case 0:
			switch(GameFirstPage._intance.CarId){
			case 1:
				car1wheefb.SetActive(true);
				wheel1Anim.SetInteger("direction",direct);
				break;
			case 2:
				car2wheefb.SetActive(true);
				wheel2Anim.SetInteger("direction",direct);
				break;
			case 3:
				car3wheefb.SetActive(true);
				wheel3Anim.SetInteger("direction",direct);
				break;
			case 4:
				car4wheefb.SetActive(true);
				wheel4Anim.SetInteger("direction",direct);
				break;
			}
			break;
		case 1:
			switch(GameFirstPage._intance.CarId){
			case 1:
				car1wheefb.SetActive(false);
				wheel1Anim.SetInteger("direction",direct);
				break;
			case 2:
				car2wheefb.SetActive(false);
				wheel2Anim.SetInteger("direction",direct);
				break;
			case 3:
				car3wheefb.SetActive(false);
				wheel3Anim.SetInteger("direction",direct);
				break;
			case 4:
				car4wheefb.SetActive(false);
				wheel4Anim.SetInteger("direction",direct);
				break;
			}
			break;
		case 2:
			switch(GameFirstPage._intance.CarId){
			case 1:
				car1wheefb.SetActive(false);
				wheel1Anim.SetInteger("direction",direct);
				break;
			case 2:
				car2wheefb.SetActive(false);
				wheel2Anim.SetInteger("direction",direct);
				break;
			case 3:
				car3wheefb.SetActive(false);
				wheel3Anim.SetInteger("direction",direct);
				break;
			case 4:
				car4wheefb.SetActive(false);
				wheel4Anim.SetInteger("direction",direct);
				break;
			}
			break;
			}
	}

	//电鸟大招
	public void ZhaNiao(){
		// Only called through the Invoke in ChangeCarState, case 5, which spawns a second
		// skill2Object half a second after the first.
		Instantiate(skill2Object,transform.position,Quaternion.identity);
	}

	//待机动画 初始化
	public void RoleInitial(){
		

		// For each CarId from 1 to 4, sets the matching body sprite, moves the car back to its
		// recorded position, shows that car's parts and wheels, and hides those of the other three
		// cars. Any other CarId leaves the sprite, position and parts as they were. This relies on
		// Awake having already filled CarOriginalPosition.
		switch (GameFirstPage._intance.CarId) {
		case 1:
			GetComponent<SpriteRenderer> ().sprite = CarSprite [0];
			transform.position = CarOriginalPosition;
			
			car1Part1.SetActive (true);
			car1Part2.SetActive (true);

			car1whee1.SetActive(true);
			car1wheebb.SetActive(true);
			car1wheebf.SetActive(true);
			car1wheefb.SetActive(true);
			car1wheeff.SetActive(true);
			
			car2Part1.SetActive (false);
			car2Part2.SetActive (false);
			car2Part3.SetActive (false);
			car2Part4.SetActive (false);
			car2Part5.SetActive (false);
			
			car2whee1.SetActive(false);
			car2wheebb.SetActive(false);
			car2wheebf.SetActive(false);
			car2wheefb.SetActive(false);
			car2wheeff.SetActive(false);
			
			car3Part1.SetActive (false);
			car3Part2.SetActive (false);
			car3Part3.SetActive (false);
			
			car3whee1.SetActive(false);
			car3wheebb.SetActive(false);
			car3wheefb.SetActive(false);
			car3wheeff.SetActive(false);
			
			car4Part1.SetActive (false);
			car4Part2.SetActive (false);
			car4Part3.SetActive (false);

			car4whee1.SetActive(false);
			car4wheebb.SetActive(false);
			car4wheefb.SetActive(false);
			car4wheeff.SetActive(false);
			break;
		case 2:
			GetComponent<SpriteRenderer> ().sprite = CarSprite [1];
			transform.position = CarOriginalPosition;

			car1Part1.SetActive (false);
			car1Part2.SetActive (false);

			car1whee1.SetActive(false);
			car1wheebb.SetActive(false);
			car1wheebf.SetActive(false);
			car1wheefb.SetActive(false);
			car1wheeff.SetActive(false);


			car2Part1.SetActive (true);
			car2Part2.SetActive (true);
			car2Part3.SetActive (true);
			car2Part4.SetActive (true);
			car2Part5.SetActive (true);

			car2whee1.SetActive(true);
			car2wheebb.SetActive(true);
			car2wheebf.SetActive(true);
			car2wheefb.SetActive(true);
			car2wheeff.SetActive(true);

			car3Part1.SetActive (false);
			car3Part2.SetActive (false);
			car3Part3.SetActive (false);

			car3whee1.SetActive(false);
			car3wheebb.SetActive(false);
			car3wheefb.SetActive(false);
			car3wheeff.SetActive(false);

			car4Part1.SetActive (false);
			car4Part2.SetActive (false);
			car4Part3.SetActive (false);

			car4whee1.SetActive(false);
			car4wheebb.SetActive(false);
			car4wheefb.SetActive(false);
			car4wheeff.SetActive(false);
			break;
		case 3:
			GetComponent<SpriteRenderer> ().sprite = CarSprite [2];
			transform.position = CarOriginalPosition;
			
			car1Part1.SetActive (false);
			car1Part2.SetActive (false);

			car1whee1.SetActive(false);
			car1wheebb.SetActive(false);
			car1wheebf.SetActive(false);
			car1wheefb.SetActive(false);
			car1wheeff.SetActive(false);


			car2Part1.SetActive (false);
			car2Part2.SetActive (false);
			car2Part3.SetActive (false);
			car2Part4.SetActive (false);
			car2Part5.SetActive (false);

			car2whee1.SetActive(false);
			car2wheebb.SetActive(false);
			car2wheebf.SetActive(false);
			car2wheefb.SetActive(false);
			car2wheeff.SetActive(false);

			car3Part1.SetActive (true);
			car3Part2.SetActive (true);
			car3Part3.SetActive (true);

			car3whee1.SetActive(true);
			car3wheebb.SetActive(true);
			car3wheefb.SetActive(true);
			car3wheeff.SetActive(true);

			car4Part1.SetActive (false);
			car4Part2.SetActive (false);
			car4Part3.SetActive (false);

			car4whee1.SetActive(false);
			car4wheebb.SetActive(false);
			car4wheefb.SetActive(false);
			car4wheeff.SetActive(false);
			break;
		case 4:
			GetComponent<SpriteRenderer>().sprite = CarSprite[3];
			transform.position = CarOriginalPosition;
			
			car1Part1.SetActive (false);
			car1Part2.SetActive (false);

			car1whee1.SetActive(false);
			car1wheebb.SetActive(false);
			car1wheebf.SetActive(false);
			car1wheefb.SetActive(false);
			car1wheeff.SetActive(false);
			
			
			car2Part1.SetActive (false);
			car2Part2.SetActive (false);
			car2Part3.SetActive (false);
			car2Part4.SetActive (false);
			car2Part5.SetActive (false);

			car2whee1.SetActive(false);
			car2wheebb.SetActive(false);
			car2wheebf.SetActive(false);
			car2wheefb.SetActive(false);
			car2wheeff.SetActive(false);

			car3Part1.SetActive (false);
			car3Part2.SetActive (false);
			car3Part3.SetActive (false);

			car3whee1.SetActive(false);
			car3wheebb.SetActive(false);
			car3wheefb.SetActive(false);
			car3wheeff.SetActive(false);

			car4Part1.SetActive (true);
			car4Part2.SetActive (true);
			car4Part3.SetActive (true);

			car4whee1.SetActive(true);
			car4wheebb.SetActive(true);
			car4wheefb.SetActive(true);
			car4wheeff.SetActive(true);
			break;

		}

		// Shows only the role matching RoleId, then places it at a fixed world position chosen for
		// that role and car pair. A RoleId outside 1 to 4 leaves all role objects as they were.
		switch (GameFirstPage._intance.RoleId) {
		case 1:

			role1.SetActive(true);
			role2.SetActive(false);
			role3.SetActive(false);
			role4.SetActive(false);

			switch(GameFirstPage._intance.CarId){
			case 1:
				// These are absolute world coordinates, so they do not follow a change to the
				// car's starting position. For example, role 1 in car 1 is always placed at (0.19,
				// 2.63, 0.05).
				role1.transform.position = new Vector3(0.19f,2.63f,0.05f);
				break;
			case 2:
				role1.transform.position = new Vector3(0.20f,2.55f,0.05f);
				break;
			case 3:
				role1.transform.position = new Vector3(-0.11f,2.57f,0.05f);
				break;
			case 4:
				role1.transform.position = new Vector3(-0.22f,2.66f,0.05f);
				break;
			}
			break;
		case 2:
			role1.SetActive(false);
			role2.SetActive(true);
			role3.SetActive(false);
			role4.SetActive(false);

			switch(GameFirstPage._intance.CarId){
			case 1:
				role2.transform.position = new Vector3(0.15f,2.57f,0.05f);
				break;
			case 2:
				role2.transform.position = new Vector3(0.15f,2.57f,0.05f);
				break;
			case 3:
				role2.transform.position = new Vector3(-0.12f,2.57f,0.05f);
				break;
			case 4:
				role2.transform.position = new Vector3(-0.21f,2.69f,0.05f);
				break;
			}
			break;
		case 3:
			role1.SetActive(false);
			role2.SetActive(false);
			role3.SetActive(true);
			role4.SetActive(false);

			switch(GameFirstPage._intance.CarId){
			case 1:
				role3.transform.position = new Vector3(0.232f,2.642f,0.05f);
				break;
			case 2:
				role3.transform.position = new Vector3(0.214f,2.588f,0.05f);
				break;
			case 3:
				role3.transform.position = new Vector3(-0.06f,2.642f,0.05f);
				break;
			case 4:
				role3.transform.position = new Vector3(-0.07f,2.73f,0.05f);
				break;
			}
			break;
		case 4:
			role1.SetActive(false);
			role2.SetActive(false);
			role3.SetActive(false);
			role4.SetActive(true);

			switch(GameFirstPage._intance.CarId){
			case 1:
				role4.transform.position = new Vector3(0.16f,2.53f,0.05f);
				break;
			case 2:
				role4.transform.position = new Vector3(0.16f,2.53f,0.05f);
				break;
			case 3:
				role4.transform.position = new Vector3(-0.07f,2.63f,0.05f);
				break;
			case 4:
				role4.transform.position = new Vector3(-0.17f,2.7f,0.05f);
				break;
			}
			break;
		}
	}


}
