/*
 * Drives an enemy that picks random animation states on a timer, drifts sideways with the game
 * speed and fires bullets while in state 1. Update shares shootInterval, shootMaxInterval and
 * changeStateInterval with ChooseState and Initial, so a new state can delay the next shot.
 * Touching a skill bomb or the player knocks the enemy away, adds score, records task progress and
 * launches a weapon prop. After a player hit, ishited stops all further shooting.
 */
using UnityEngine;

public class Enemy2 : MonoBehaviour {
	/// <summary>
	/// Set on a player hit and never cleared here, so it blocks the shooting branch of Update from
	/// then on.
	/// </summary>
	private bool ishited;
	private float shootInterval;
	private float shootMaxInterval;

	public GameObject bullet;
    public GameObject bulletSound;

    private GameObject target;
	public GameObject shadow;

	private int direction;
	/// <summary>
	/// Flash timer: each shot sets it to 1 and every frame lowers it by 0.1, so the sprite stays
	/// grey for about ten frames.
	/// </summary>
	public float colorValue;

	private Animator Enemy2Anim;
	public int state;
	public float changeStateInterval;

	public int minState;
	public int maxState;

	public GameObject enemy2Wp;

	void Start () {
		Enemy2Anim = GetComponent<Animator> ();
		target = GameObject.FindGameObjectWithTag ("Player");
		shootInterval = 0;

		ChooseState ();

		Initial ();
		direction = 1;
	}

	 
	void Update () {
		// State 6 marks an enemy already hit by the player, 7 one hit by a skill bomb; it stops
		// re-rolling so the knockback state is not overwritten.
		if (state != 6 && state != 7) {
			if (changeStateInterval > 0) {
				changeStateInterval -= Time.deltaTime;
			} else {
				ChooseState ();
			}
		}

		if (colorValue > 0) {
			colorValue -= 0.1f;
			gameObject.GetComponent<SpriteRenderer> ().color = new Color (0.8f, 0.8f, 0.8f, 1f);
		} else {
			this.colorValue = 0f;
			gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
		}

		// With direction 1 this moves left at the shared game speed; once NormalAttack sets -1,
		// the enemy moves right instead.
		this.transform.Translate (Vector3.left * GameManager._intance.speed * direction * Time.deltaTime);
		if (!ishited) {
			// A shot needs the countdown at zero and state 1; in any other state the timer waits
			// at zero until state 1 comes up.
			if (shootInterval > 0) {
				shootInterval -= Time.deltaTime;
			} else if (state == 1) {
				// Reads the round's interval again before each shot so the reset below uses the
				// current value.
				Initial ();
				colorValue = 1f;
				shootInterval = shootMaxInterval;
				Invoke ("NormalAttack", 0.2f);
			}
		}
	}

	public void NormalAttack(){

		GameObject Bullet = Instantiate (bullet, this.transform.position, Quaternion.identity);
		Destroy (Bullet, 1.5f);
        GameObject Bullet_sound = Instantiate(bulletSound);
        Destroy(Bullet_sound, 1f);

        // Example: enemy at x 2 and player at x 7 gives 2 < 3, so the bullet flies right at 15,
        // the sprite mirrors and the enemy walks right; otherwise the bullet goes left at -12.
        if (this.transform.position.x < target.transform.position.x - 4) {
			Bullet.GetComponent<Rigidbody2D> ().velocity = new Vector2 (15,0);
			this.transform.localScale = new Vector3 (-0.45f, 0.45f, 1f);
			Bullet.transform.localScale = new Vector3 (0.6f, 0.8f, 1f);

			direction = -1;
		} else {
			Bullet.GetComponent<Rigidbody2D> ().velocity = new Vector2 (-12,0);
		}


			
	}

	void OnTriggerEnter2D( Collider2D other){

		// Contacts during this pause state are ignored completely.
		if (GameManager._intance.GameState == GameManager.GAMESTATE_ChoicePAUSE) {
			return;
		} 

		if (other.tag == "SkillBomb") {
			// Turning the collider off first stops a second contact from scoring this enemy again.
			this.GetComponent<BoxCollider2D>().enabled = false;
			state = 7;
			Enemy2Anim.SetInteger ("state", state);
			GameManager._intance.score++;


			RecordTask ();

			GameObject img = transform.GetChild (0).gameObject;
			Destroy (img);

			this.GetComponent<Rigidbody2D>().gravityScale = 1f;
			if (this.transform.position.y < other.transform.position.y)
			{
				this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, -3 );

			}
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (20, Random.Range(3,4));
			Destroy (this.gameObject, 0.6f);

			GameObject Shadow = Instantiate (shadow, new Vector3(transform.position.x,transform.position.y-0.5f,transform.position.z), Quaternion.identity);
			Shadow.GetComponent<Rigidbody2D> ().velocity = new Vector2 (20, 0);
			Destroy (Shadow, 0.6f);
			CreateWeapon ();
		}


		if (other.tag == "Player") {
			this.GetComponent<BoxCollider2D>().enabled = false;
			GameManager._intance.score++;
			GetComponent<AudioSource> ().Play ();
			ishited = true;
			state = 6;
			Enemy2Anim.SetInteger ("state", state);

			// Fury only builds while the player is not in the super state.
			if (!Player._instance.isSuper)
				Player._instance.furyCurrent += 5;
			

			// Detached children stay where they are instead of flying off with the enemy.
			this.transform.DetachChildren ();
			this.GetComponent<Rigidbody2D>().gravityScale = 1.2f;
			if (this.transform.position.y < other.transform.position.y)
			{
				this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, -3 );

			}
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (-16, 4);

			RecordTask ();

			CreateWeapon();

		}
	}

	public void CreateWeapon(){

		GameObject Weapon = Instantiate (enemy2Wp, new Vector3(transform.position.x,transform.position.y-0.5f,transform.position.z), Quaternion.identity);
		// Integer Random.Range excludes its maximum, so x runs from 6 to 11 and y from 6 to 9.
		Weapon.GetComponent<Rigidbody2D> ().velocity = new Vector2 (Random.Range(6,12), Random.Range(6,10));
		Destroy (Weapon, 0.6f);


	}

	public void RecordTask(){

		// Each task slot whose result code is 5 gains one count, and only while monster spawning
		// is on.
		if (SpawnElement._instance.createMonster) {
			if (Player._instance.TaskResultArray [Player._instance.task1Index] == 5) {
				Player._instance.task1ScheduleCount++;
			}

			if (Player._instance.TaskResultArray [Player._instance.task2Index] == 5) {
				Player._instance.task2ScheduleCount++;
			}

			if (Player._instance.TaskResultArray [Player._instance.task3Index] == 5) {
				Player._instance.task3ScheduleCount++;
			}
		}
	}


	public void Initial(){
		// Example: round 202 gives a shot every 2 seconds and round 303 every 1; an unlisted round
		// with difficultyRate 1.5 gives 3.
		switch (RoundsSelect._instance.selectedRound) {
		case 101:
			shootMaxInterval = 3f;
			break;
		case 102:
			shootMaxInterval = 3f;
			break;
		case 103:
			shootMaxInterval = 3f;
			break;

		case 201:
			shootMaxInterval = 2f;
			break;
		case 202:
			shootMaxInterval = 2f;
			break;
		case 203:
			shootMaxInterval = 2f;
			break;

		case 301:
			shootMaxInterval = 1f;
			break;
		case 302:
			shootMaxInterval = 1f;
			break;
		case 303:
			shootMaxInterval = 1f;
			break;
		default:
            shootMaxInterval = 2f * GameManager._intance.difficultyRate;
            break;
		}
	}


	public void ChooseState(){

		// The upper bound is exclusive, so minState 1 and maxState 6 give states 1 to 5; a value
		// with no case keeps the old animation and leaves changeStateInterval at zero or below, so
		// Update rolls again next frame.
		state = Random.Range (minState, maxState);

		switch (state) {
		case 1:
			Enemy2Anim.SetInteger ("state", state);
			changeStateInterval = 1f;
			break;
		case 2:
			Enemy2Anim.SetInteger ("state", state);
			changeStateInterval = 3f;
			// Rolling state 2 restarts the shot countdown, which pushes the next shot back.
			shootInterval = shootMaxInterval;
			break;
		case 3:
			Enemy2Anim.SetInteger ("state", state);
			changeStateInterval = 1f;
			break;
		case 4:
			Enemy2Anim.SetInteger ("state", state);
			changeStateInterval = 5f;
			// States 4 and 5 set a rigidbody velocity (6 right, 2 left) on top of the Translate
			// drift.
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (6,0);
			break;
		case 5:
			Enemy2Anim.SetInteger ("state", state);
			changeStateInterval = 5f;
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (-2,0);
			break;

		}
	}
}
