/*
 * Drives a ground enemy that picks random behaviour states on a timer, drifts sideways each frame,
 * throws grenades with ground shadows while in state 1, and reacts when the player or a skill bomb
 * touches it. Start fetches the animator and the Player-tagged target, then calls ChooseState and
 * Initial. Update then counts down the state timer and the shot timer every frame. ChooseState and
 * the collision handler both write state and push it to the animator's "state" parameter. A hit
 * from either source adds score, calls RecordTask and CreateWeapon, and launches the body under
 * gravity.
 */
using UnityEngine;

public class Enemy3 : MonoBehaviour {
	private bool ishited;
	private float shootInterval;
	private float shootMaxInterval;
	public GameObject grenade;
	public GameObject grenadeShadow;
	private GameObject target;
	public GameObject shadow;
	/// <summary>
	/// Multiplies the Translate in Update: 1 moves along Vector3.left, and NormalAttack sets -1 to
	/// move the other way.
	/// </summary>
	private int direction;
	/// <summary>
	/// Grey-tint countdown: set to 1 just before a throw and reduced by 0.1 per frame, so the tint
	/// lasts about ten frames.
	/// </summary>
	public float colorValue;
	private float xVel;
	private float y1Vel;
	
	//动画
	private Animator Enemy3Anim;
	//状态
	public int state;
	/// <summary>
	/// Seconds left before Update calls ChooseState again; it is not counted down in states 6 and
	/// 7.
	/// </summary>
	public float changeStateInterval;
	/// <summary>
	/// minState is inclusive and maxState exclusive for integer Random.Range, so maxState itself is
	/// never picked.
	/// </summary>
	public int minState;
	public int maxState;
	// Use this for initialization
	void Start () {
		Enemy3Anim = GetComponent<Animator>();
		target = GameObject.FindGameObjectWithTag("Player");
		shootInterval = 0;
		ChooseState();
		Initial();
		direction = 1;
	}
	
	// Update is called once per frame
	void Update () {
		//切换状态
		if( state != 6 && state != 7){
			// State 6 is set when the player hits this enemy and 7 when a skill bomb does; both stop
			// further behaviour changes.
			if( changeStateInterval > 0 ){
				changeStateInterval -= Time.deltaTime;
			}else{
				ChooseState();
			}
		}
		//变红效果
		if( colorValue > 0 ){
			colorValue -= 0.1f;
			this.gameObject.GetComponent<SpriteRenderer>().color = new Color(0.8f, 0.8f, 0.8f, 1);
		}else{
			colorValue = 0;
			this.gameObject.GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
		}
		//移动
		transform.Translate(Vector3.left*GameManager._intance.speed*direction*Time.deltaTime);
		// ishited is set only by the player collision, and once set it stops all further throws.
		if( !ishited ){
			//发射
			if( shootInterval > 0 ){
				shootInterval -= Time.deltaTime;
			}else{
				// In other states the timer stays at or below zero, so a throw starts on the first
				// frame state 1 is chosen, unless state 2 refilled the timer.
				if( state == 1 ){
					Initial();
					colorValue = 1;
					shootInterval = shootMaxInterval;
					Invoke("NormalAttack", 0.2f);
				}
			}
		}
	}
	public void NormalAttack(){
		GameObject grenadeClone = Instantiate(grenade, this.transform.position, Quaternion.identity);
		grenadeClone.transform.Rotate(0,0,-45);
		GameObject shadowClone = Instantiate(grenadeShadow, new Vector3(this.transform.position.x, this.transform.position.y - 1, 10), Quaternion.identity);

		// When the enemy is more than 4 units left of the target, it throws right at x speed 5 to
		// 9, mirrors its own and the grenade's sprites, and reverses its drift. Otherwise it
		// throws left at -8 to -4, because integer Range excludes the max.
		if( transform.position.x < target.transform.position.x - 4 ){
			xVel = Random.Range(5, 10);
			this.transform.localScale = new Vector3(-0.45f,0.45f,1);
			grenadeClone.transform.localScale = new Vector3(-0.8f, 0.6f, 1);
			direction = -1;
		}else{
			xVel = Random.Range(-8, -3);
		}
		y1Vel = Random.Range(6, 10);
		grenadeClone.GetComponent<Rigidbody2D>().velocity = new Vector2(xVel, y1Vel);
		// The shadow shares the grenade's horizontal speed with no vertical speed, so it stays
		// under the grenade at ground level.
		shadowClone.GetComponent<Rigidbody2D>().velocity = new Vector2(xVel, 0);
	}
	//子弹碰撞
	void OnTriggerEnter2D(Collider2D other){
		// Touches during the choice pause are ignored entirely, so the collider stays enabled and
		// a later touch can still register.
		if(GameManager._intance.GameState == GameManager.GAMESTATE_ChoicePAUSE){
			return;
		}
		//炸弹
		if(other.tag == "SkillBomb"){
			GetComponent<BoxCollider2D>().enabled = false;
			state = 7;
			Enemy3Anim.SetInteger("state", state);
			//积分
			GameManager._intance.score++;
			RecordTask();
			GetComponent<BoxCollider2D>().enabled = false;
			//框
			GameObject frameClone = transform.GetChild(0).gameObject;
			Destroy(frameClone);
			this.GetComponent<Rigidbody2D>().gravityScale = 1.2f;
			// When this enemy is below the hitting object, only its z is changed, to -3.
			if( transform.position.y < other.transform.position.y ){
				transform.position = new Vector3(transform.position.x, transform.position.y, -3);
			}
			// Random.Range(3,4) with ints always yields 3, so the launch is (20, 3). The body and
			// its shadow are both destroyed after 0.6 s.
			this.GetComponent<Rigidbody2D>().velocity = new Vector2(20, Random.Range(3,4));
			Destroy(this.gameObject,0.6f);
			GameObject shadowClone = Instantiate(shadow, new Vector3(transform.position.x, transform.position.y - 0.5f, transform.position.z), Quaternion.identity);
			shadowClone.GetComponent<Rigidbody2D>().velocity = new Vector2(20, 0);
			Destroy(shadowClone,0.6f);
			CreateWeapon();
		}
		//主角
		if(other.tag == "Player")
		{
			GetComponent<BoxCollider2D>().enabled = false;
			//积分
			GameManager._intance.score++;
			//声音
			GetComponent<AudioSource>().Play();
			ishited = true;
			state = 6;
			Enemy3Anim.SetInteger("state", state);
			if( !Player._instance.isSuper){
				Player._instance.furyCurrent += 5;
			}
			// Children are left in the scene rather than destroyed, and this object is not
			// destroyed here.
			transform.DetachChildren();
			this.GetComponent<Rigidbody2D>().gravityScale = 1;
			if( transform.position.y < other.transform.position.y ){
				transform.position = new Vector3(transform.position.x, transform.position.y, -3);
			}
			GetComponent<Rigidbody2D>().velocity = new Vector2(-16, 4);
			RecordTask();
			CreateWeapon();
		}
	}
	public void CreateWeapon(){
		// Spawns the drop 0.5 below the enemy, throws it at x 2 and y 3 or 4, and removes it after
		// 0.6 s.
		GameObject wpClone = Instantiate(enemy3Wp, new Vector3(transform.position.x, transform.position.y - 0.5f, transform.position.z), Quaternion.identity);
		wpClone.GetComponent<Rigidbody2D>().velocity = new Vector2(Random.Range(2,3), Random.Range(3,5));
		Destroy(wpClone,0.6f);
	}
	public GameObject enemy3Wp;
	public void RecordTask(){
		// Counts only while createMonster is on. Each of the three task slots whose result entry
		// equals 6 is incremented, so two slots holding 6 both advance.
		if( SpawnElement._instance.createMonster){
			if( Player._instance.TaskResultArray[Player._instance.task1Index] == 6 ){
				Player._instance.task1ScheduleCount++;
			}
			
			if( Player._instance.TaskResultArray[Player._instance.task2Index] == 6 ){
				Player._instance.task2ScheduleCount++;
			}
			
			if( Player._instance.TaskResultArray[Player._instance.task3Index] == 6 ){
				Player._instance.task3ScheduleCount++;
			}
		}
	}

	public void Initial(){
		// Rounds 101–103 throw every 3 s, 201–203 every 2 s and 301–303 every 1 s. Any other round
		// scales 2 s by difficultyRate, so a rate of 1.5 gives 3 s.
		switch(RoundsSelect._instance.selectedRound){
			case 101:
				shootMaxInterval = 3;
				break;
			case 102:
				shootMaxInterval = 3;
				break;
			case 103:
				shootMaxInterval = 3;
				break;
			case 201:
				shootMaxInterval = 2;
				break;
			case 202:
				shootMaxInterval = 2;
				break;
			case 203:
				shootMaxInterval = 2;
				break;
			case 301:
				shootMaxInterval = 1;
				break;
			case 302:
				shootMaxInterval = 1;
				break;
			case 303:
				shootMaxInterval = 1;
				break;
			default:
				shootMaxInterval = 2 * GameManager._intance.difficultyRate;
				break;
		}
	}
		public void ChooseState(){
			state = Random.Range(minState, maxState);
			// States 1 and 3 hold for 1 s, and state 2 holds for 3 s and refills the shot timer so
			// no throw follows at once. States 4 and 5 hold for 5 s and set velocities (6,0) and
			// (-2,0), which later states do not clear. Any other value leaves the animator and the
			// timer untouched, so Update re-rolls on the next frame while the timer is at or below
			// zero.
			switch(state){
				case 1:
					Enemy3Anim.SetInteger("state", state);
					changeStateInterval = 1;
					break;
				case 2:
					Enemy3Anim.SetInteger("state", state);
					changeStateInterval = 3;
					shootInterval = shootMaxInterval;
					break;
				case 3:
					Enemy3Anim.SetInteger("state", state);
					changeStateInterval = 1;
					break;
				case 4:
					Enemy3Anim.SetInteger("state", state);
					changeStateInterval = 5;
					GetComponent<Rigidbody2D>().velocity = new Vector2(6,0);
					break;
				case 5:
					Enemy3Anim.SetInteger("state", state);
					changeStateInterval = 5;
					GetComponent<Rigidbody2D>().velocity = new Vector2(-2,0);
					break;
		}
	}
}
