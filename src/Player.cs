/*
 * Runs the player's vehicle during a round. Awake reads setup values from GameFirstPage and
 * RoundsSelect. Each frame the vehicle is kept on screen, moved with WASD, and the fury, burning
 * and shield timers are run; these timers set GameManager's scroll speed and block damage. Fuel
 * drains over time, and the round ends as a loss once it goes below zero. A shuffled list of
 * twelve task ids feeds three task slots whose timers, progress counts and rewards advance in
 * Update, while RecordTask counts progress. Trigger contacts take fuel or push the vehicle back,
 * and colorValue drives a red hurt tint.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player : MonoBehaviour
 {
	/// <summary>
	/// Assigned in Awake; RecordTask reads the task fields through this reference rather than
	/// through this.
	/// </summary>
	public static Player _instance;
	private int taskID;
	/// <summary>
	/// Hurt tint strength: a hit sets it to 1 and each playing frame lowers it by 0.1, so the red
	/// tint lasts about ten frames before SetPlayerColor restores white.
	/// </summary>
	public float colorValue;
	/// <summary>
	/// True from the frame fury reaches furyTotal until fury drains to zero; while true the vehicle
	/// takes no damage and the scroll speed is 18.
	/// </summary>
	public bool isSuper;
	/// <summary>
	/// Fuel, which also serves as health: it drains at 2 per second, loses 5 per hit and gains task
	/// rewards.
	/// </summary>
	public float hpCurrent;
	public float hpTotal;
	public float furyCurrent;
	public float furyTotal = 120;
	/// <summary>
	/// Subtracted once per frame in super mode, so a full bar of 120 lasts 240 frames.
	/// </summary>
	float furyReduce = 0.5f;
	public Scrollbar hpScrollbar;
	public Scrollbar furyScrollbar;
	public Sprite[] CarSprite;
	public GameObject role1;
	public GameObject role2;
	public GameObject role3;
	public GameObject role4;
	public GameObject car1Part1;
	public GameObject car1Part101;
	public GameObject car1Part102;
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
	/// <summary>
	/// Effects shown only while super mode is on.
	/// </summary>
	public GameObject chargingB;
	public GameObject chargingF;
	/// <summary>
	/// Shown while burningTime is above zero.
	/// </summary>
	public GameObject burning;
	/// <summary>
	/// Shown while shieldTime is above zero.
	/// </summary>
	public GameObject shield;
	public GameObject Skill1Handle;
	public GameObject skill1Object;
	/// <summary>
	/// Remaining cooldown seconds; a skill can fire only when its value is zero or below.
	/// </summary>
	public float skill1CurrentCD;
	public GameObject skill1CDText;
	public GameObject Skill2Handle;
	public GameObject skill2Object;
	public float skill2CurrentCD;
	public GameObject skill2CDText;
	public GameObject Skill3Handle;
	public float skill3CurrentCD;
	public GameObject skill3CDText;
	public GameObject Skill4Handle;
	public float skill4CurrentCD;
	public GameObject skill4CDText;
	/// <summary>
	/// Indexed by task id, so it needs at least twelve entries.
	/// </summary>
	public Sprite[] taskSprite;
	/// <summary>
	/// Pool of task ids that TaskInitialize draws from and scrambles in place; after the draw, only
	/// TaskResultArray holds a usable order.
	/// </summary>
	int[] TaskID = new int[] {
		0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11
	};
	/// <summary>
	/// Per-id flag: set to 1 when a slot takes that id and back to 0 when the slot moves on.
	/// </summary>
	int[] TaskIDCountBool = new int[12];
	/// <summary>
	/// Shuffled task ids. Slot 1 reads entries 0 to 3, slot 2 entries 4 to 7 and slot 3 entries 8
	/// to 11, each cycling within its own group.
	/// </summary>
	public int[] TaskResultArray = new int[12];
	/// <summary>
	/// Per-id base values: the count needed, the seconds allowed, the reward, and the pause after
	/// success or after failure. Task1GetData, Task2GetData and Task3GetData multiply each value by
	/// a random ratio.
	/// </summary>
	int[] TaskPerNum = new int[] {
		600, 1, 1, 1, 5, 5, 5, 1, 1, 1, 1, 1
	};
	float[] TaskTime = new float[] {
		10f, 10f, 10f, 10f, 10f, 10f, 10f, 10f, 8f, 8f, 15f, 12f
	};
	int[] TaskReward = new int[] {
		5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5
	};
	float[] TaskFinishedCD = new float[] {
		1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f
	};
	float[] TaskUnFinishedCD = new float[] {
		2f, 2f, 2f, 2f, 2f, 2f, 2f, 2f, 2f, 2f, 2f, 2f
	};
	/// <summary>
	/// While this is above zero the slot timers stay frozen and the panel is not brought in; it
	/// counts down only during play.
	/// </summary>
	public float BufferTime;
	/// <summary>
	/// Header labels filled with language-specific text in Start.
	/// </summary>
	public GameObject taskId;
	public GameObject taskSchedule;
	public GameObject taskTime;
	/// <summary>
	/// Moved by iTween in Update between an off-screen and an on-screen x position.
	/// </summary>
	public GameObject taskPanel;
	public GameObject task1Pic;
	public GameObject task1Schedule;
	public GameObject task1Time;
	public GameObject task1Reward;
	public GameObject task2Pic;
	public GameObject task2Schedule;
	public GameObject task2Time;
	public GameObject task2Reward;
	public GameObject task3Pic;
	public GameObject task3Schedule;
	public GameObject task3Time;
	public GameObject task3Reward;
	/// <summary>
	/// Each slot's current position in TaskResultArray.
	/// </summary>
	public int task1Index;
	public int task2Index;
	public int task3Index;
	/// <summary>
	/// Progress toward the slot's current task; RecordTask raises it, and it resets when the task
	/// completes or is replaced.
	/// </summary>
	public int task1ScheduleCount;
	public int task2ScheduleCount;
	public int task3ScheduleCount;
	/// <summary>
	/// Slot states: 1 is active, 2 is completed and waiting out the finish pause, 3 is timed out
	/// and waiting out the unfinished pause. Slots 2 and 3 use the same codes.
	/// </summary>
	public int task1State;
	public int task1CurrentNum;
	public float task1CurrentTime;
	public int task1CurrentReward;
	public float task1CurrentFinishCD;
	public float task1CurrentUnFinishCD;
	public int task2State;
	public int task2CurrentNum;
	public float task2CurrentTime;
	public int task2CurrentReward;
	public float task2CurrentFinishCD;
	public float task2CurrentUnFinishCD;
	public int task3State;
	public int task3CurrentNum;
	public float task3CurrentTime;
	public int task3CurrentReward;
	public float task3CurrentFinishCD;
	public float task3CurrentUnFinishCD;
	/// <summary>
	/// Full cooldown lengths; they refill the current cooldowns and scale the button fill.
	/// </summary>
	public float Skill1CD;
	public float Skill2CD;
	public float Skill3CD;
	public float Skill4CD;
	/// <summary>
	/// Durations copied into burningTime and shieldTime when skills 3 and 4 fire.
	/// </summary>
	public float Skill3LastTime;
	public float Skill4LastTime;
	/// <summary>
	/// Seconds of burning left; while above zero the vehicle takes no damage and the scroll speed
	/// is 18.
	/// </summary>
	public float burningTime;
	public float shieldTime;
	public GameObject hint;
	/// <summary>
	/// Seconds the hint text stays visible; Update hides it once this runs out.
	/// </summary>
	public float hintTime;
	public GameObject hintAddOil;
	public float hintAddOilTime;
	public AudioClip CarCollision;
	public AudioClip CarSpeedUp;
	private AudioSource _audioSource;
	/// <summary>
	/// Horizontal bounds chosen in Awake from the screen height and enforced each frame in Update.
	/// </summary>
	private float minX;
	private float maxX;
	/// <summary>
	/// Exclusive upper bound for the random task multiplier. Integer UnityEngine.Random.Range never
	/// returns its upper bound, so 2 always gives a multiplier of 1, 3 gives 1 or 2, and 4 gives 1
	/// to 3.
	/// </summary>
	private int RewardMaxRatio;
	/// <summary>
	/// Lock overlays, shown in Awake when the matching skill level is zero.
	/// </summary>
	public GameObject skill2Lock;
	public GameObject skill3Lock;
	public GameObject skill4Lock;

	void Awake ()
	{
		// Set first so that code from here on, and other scripts, can reach this object through
		// _instance.
		_instance = this;
		RoleInitial ();
		taskID = 0;
		isSuper = false;
		// Fuel starts full, so hpTotal equals the starting MaxOil and the fuel bar begins at size
		// 1.
		hpCurrent = GameFirstPage._intance.MaxOil;
		hpTotal = hpCurrent;
		furyCurrent = GameFirstPage._intance.BaseFury;
		hpScrollbar.size = hpCurrent / hpTotal;
		furyScrollbar.size = furyCurrent / furyTotal;
		chargingB.SetActive (false);
		chargingF.SetActive (false);
		shield.SetActive (false);
		Skill1CD = GameFirstPage._intance.Skill1CD;
		Skill2CD = GameFirstPage._intance.Skill2CD;
		// Skills 3 and 4 get fixed cooldowns of 15 and 12 seconds; skills 1 and 2 take theirs from
		// GameFirstPage.
		Skill3CD = 15;
		Skill4CD = 12;
		Skill3LastTime = GameFirstPage._intance.Skill3LastTime;
		Skill4LastTime = GameFirstPage._intance.Skill4LastTime;
		shieldTime = 0;
		skill1CurrentCD = 0;
		skill2CurrentCD = 0;
		skill3CurrentCD = 0;
		skill4CurrentCD = 0;
		// Every current cooldown is zero here, so all four buttons start with an empty cooldown
		// fill.
		Skill1Handle.GetComponent<Image> ().fillAmount = skill1CurrentCD / Skill1CD;
		Skill2Handle.GetComponent<Image> ().fillAmount = skill2CurrentCD / Skill2CD;
		Skill3Handle.GetComponent<Image> ().fillAmount = skill3CurrentCD / Skill3CD;
		Skill4Handle.GetComponent<Image> ().fillAmount = skill4CurrentCD / Skill4CD;
		if (GameFirstPage._intance.Skill2Lv == 0) {
			skill2Lock.SetActive (true);
		} else {
			skill2Lock.SetActive (false);
		}
		if (GameFirstPage._intance.Skill3Lv == 0) {
			skill3Lock.SetActive (true);
		} else {
			skill3Lock.SetActive (false);
		}
		if (GameFirstPage._intance.Skill4Lv == 0) {
			skill4Lock.SetActive (true);
		} else {
			skill4Lock.SetActive (false);
		}
		TaskInitialize ();
		// Added at runtime and used here only for one-shot sounds.
		_audioSource = gameObject.AddComponent<AudioSource> ();
		_audioSource.loop = false;

		// Screens taller than 1242 pixels get the narrower range of ±6 rather than ±7.5; Update
		// uses the same test to pick the task panel's on-screen x.
		if (Screen.height > 1242) {
			minX = -6f;
			maxX = 6f;
		} else {
			minX = -7.5f;
			maxX = 7.5f;
		}

		// Rounds 101 to 103 give a bound of 2 and rounds 201 to 203 give 3. Rounds 301 to 303 and
		// any other round give 4.
		switch (RoundsSelect._instance.selectedRound) {
		case 101:
			RewardMaxRatio = 2;
			break;
		case 102:
			RewardMaxRatio = 2;
			break;
		case 103:
			RewardMaxRatio = 2;
			break;
		case 201:
			RewardMaxRatio = 3;
			break;
		case 202:
			RewardMaxRatio = 3;
			break;
		case 203:
			RewardMaxRatio = 3;
			break;
		case 301:
			RewardMaxRatio = 4;
			break;
		case 302:
			RewardMaxRatio = 4;
			break;
		case 303:
			RewardMaxRatio = 4;
			break;
		default:
			RewardMaxRatio = 4;
			break;
		}
	}

	// Use this for initialization
	void Start ()
	{
		// Starts the round with three seconds of burning, so for that time the vehicle cannot be
		// hurt and the scroll speed is 18.
		burningTime = 3;
		_audioSource.PlayOneShot (CarSpeedUp);
		// A languageType of 1 selects the Chinese labels; any other value selects English.
		taskId.GetComponent<Text> ().text = (GameFirstPage._intance.languageType == 1) ? "目标" : "Aim";
		taskSchedule.GetComponent<Text> ().text = (GameFirstPage._intance.languageType == 1) ? "进度" : "Schedule";
		taskTime.GetComponent<Text> ().text = (GameFirstPage._intance.languageType == 1) ? "时间" : "Time";
	}

	// Update is called once per frame
	void Update ()
	{
		// Hint timers run in every game state, not only during play, and hide their text once they
		// run out.
		if (hintTime > 0) {
			hintTime -= Time.deltaTime;
		} else {
			hint.SetActive (false);
		}
		if (hintAddOilTime > 0) {
			hintAddOilTime -= Time.deltaTime;
		} else {
			hintAddOil.SetActive (false);
		}
		// Clamps y to between -4.5 and 1.25 and x to between minX and maxX. The clamp comes before
		// this frame's movement, so any overshoot is corrected on the next frame.
		if (transform.position.y > 1.25f) {
			transform.position = new Vector3 (transform.position.x, 1.25f, transform.position.z);
		}
		if (transform.position.y < -4.5f) {
			transform.position = new Vector3 (transform.position.x, -4.5f, transform.position.z);
		}
		if (transform.position.x < minX) {
			transform.position = new Vector3 (minX, transform.position.y, transform.position.z);
		}
		if (transform.position.x > maxX) {
			transform.position = new Vector3 (maxX, transform.position.y, transform.position.z);
		}
		// Everything in this block runs only in the playing state; the skill cooldowns below it
		// run in any state.
		if (GameManager._intance.GameState == GameManager.GAMESTATE_PLAYING) {
			// From 1, the tint reaches zero or below after about ten frames. After that, the
			// normal colour is set again every frame.
			if (colorValue > 0) {
				colorValue -= 0.1f;
				SetPlayerHurtColor ();
			} else {
				colorValue = 0;
				SetPlayerColor ();
			}
			// Adds a random shake of up to 0.01 units on x and y every frame.
			transform.position = new Vector3 (transform.position.x + Random.Range (-0.01f, 0.01f),
				transform.position.y + Random.Range (-0.01f, 0.01f), transform.position.y);
			
		
			// W, A, S and D each move the vehicle 4 units per second, scaled by frame time, and
			// can combine diagonally.
			if (Input.GetKey (KeyCode.A)) {
				transform.Translate (Vector3.left * 4 * Time.deltaTime);
			}
			if (Input.GetKey (KeyCode.D)) {
				transform.Translate (Vector3.right * 4 * Time.deltaTime);
			}
			if (Input.GetKey (KeyCode.W)) {
				transform.Translate (Vector3.up * 4 * Time.deltaTime);
			}
			
			if (Input.GetKey (KeyCode.S)) {
				transform.Translate (Vector3.down * 4 * Time.deltaTime);
			}
			// Reaching furyTotal turns super mode on and shows the charging effects; the sound
			// plays on each frame that fury is still at or above the cap.
			if (furyCurrent >= furyTotal) {
				isSuper = true;
				_audioSource.PlayOneShot (CarSpeedUp);
				chargingB.SetActive (true);
				chargingF.SetActive (true);
			}
			// Super mode drains 0.5 fury per frame rather than per second, so its length depends
			// on frame rate; at zero it ends and the effects are hidden.
			if (isSuper) {
				furyCurrent -= furyReduce;
				if (furyCurrent <= 0) {
					furyCurrent = 0;
					isSuper = false;
					chargingB.SetActive (false);
					chargingF.SetActive (false);
				}
			}

			if (burningTime > 0) {
				burningTime -= Time.deltaTime;
				burning.SetActive (true);
			} else {
				burning.SetActive (false);
			}
			// Scroll speed is 18 while super mode or burning is active, and 12 otherwise.
			if (isSuper || burningTime > 0) {
				GameManager._intance.speed = 18;
			} else {
				GameManager._intance.speed = 12;
			}

			if (shieldTime > 0) {
				shield.SetActive (true);
				shieldTime -= Time.deltaTime;
			} else {
				shield.SetActive (false);
			}
			// Fuel drains at 2 per second, and values above hpTotal are cut back to hpTotal right
			// after the bar is sized.
			furyScrollbar.size = furyCurrent / furyTotal;
			hpCurrent -= Time.deltaTime * 2;
			hpScrollbar.size = hpCurrent / hpTotal;
			if (hpCurrent > hpTotal) {
				hpCurrent = hpTotal;
			}
			// Fuel below zero ends the round as a loss. Leaving the playing state stops this block
			// from running again, and SpawnElement's lose text is shown with its hintTime set to
			// 3.
			if (hpCurrent < 0) {
				SetPlayerColor ();
				GameManager._intance.GameState = GameManager.GAMESTATE_ChoicePAUSE;
				GameManager._intance.isWin = false;
				SpawnElement._instance.loseText.SetActive (true);
				SpawnElement._instance.hintTime = 3;
			}
			//task
			if (BufferTime > 0) {
				BufferTime -= Time.deltaTime;
			}
			// When createMonster is false the panel slides out to x -16 over five seconds.
			// Otherwise, once BufferTime has run out, it slides in and the three slot timers run.
			if (SpawnElement._instance.createMonster == false) {
				iTween.MoveTo (taskPanel, iTween.Hash ("x", -16, "time", 5, "delay", 0.5f));
			} else if (BufferTime <= 0) {
				if (Screen.height > 1242) {
					iTween.MoveTo (taskPanel, iTween.Hash ("x", -4.5f, "time", 2));
				} else {
					iTween.MoveTo (taskPanel, iTween.Hash ("x", -6, "time", 2));
				}
				// When slot 1's timer expires while the task is active, the task has failed: the
				// timer turns red and the failure pause begins. When it expires in state 2 or 3,
				// the slot clears its id flag and advances through entries 0 to 3, wrapping from 3
				// to 0. It then loads the next task.
				if (task1CurrentTime > 0) {
					task1CurrentTime -= Time.deltaTime;
					task1Time.GetComponent<Text> ().text = string.Format ("{0:f1}", task1CurrentTime);
				} else {
					if (task1State == 1) {
						task1State = 3;
						task1Time.GetComponent<Text> ().color = new Color (255, 0, 0);
						task1CurrentTime = task1CurrentUnFinishCD;
					} else {
						task1State = 1;
						task1ScheduleCount = 0;
						task1Time.GetComponent<Text> ().color = new Color (255, 255, 255);
						TaskIDCountBool [TaskResultArray [task1Index]] = 0;
						task1Index++;
						if (task1Index > 3) {
							task1Index = 0;
						}
						Task1GetData ();
					}
				}
				// Same cycle for slot 2 over entries 4 to 7, wrapping from 7 back to 4.
				if (task2CurrentTime > 0) {
					task2CurrentTime -= Time.deltaTime;
					task2Time.GetComponent<Text> ().text = string.Format ("{0:f1}", task2CurrentTime);
				} else {
					if (task2State == 1) {
						task2State = 3;
						task2Time.GetComponent<Text> ().color = new Color (255, 0, 0);
						task2CurrentTime = task2CurrentUnFinishCD;
					} else {
						task2State = 1;
						task2ScheduleCount = 0;
						task2Time.GetComponent<Text> ().color = new Color (255, 255, 255);
						TaskIDCountBool [TaskResultArray [task2Index]] = 0;
						task2Index++;
						if (task2Index > 7) {
							task2Index = 4;
						}
						Task2GetData ();
					}
				}
				// Same cycle for slot 3 over entries 8 to 11, wrapping from 11 back to 8.
				if (task3CurrentTime > 0) {
					task3CurrentTime -= Time.deltaTime;
					task3Time.GetComponent<Text> ().text = string.Format ("{0:f1}", task3CurrentTime);
				} else {
					if (task3State == 1) {
						task3State = 3;
						task3Time.GetComponent<Text> ().color = new Color (255, 0, 0);
						task3CurrentTime = task3CurrentUnFinishCD;
					} else {
						task3State = 1;
						task3ScheduleCount = 0;
						task3Time.GetComponent<Text> ().color = new Color (255, 255, 255);
						TaskIDCountBool [TaskResultArray [task3Index]] = 0;
						task3Index++;
						if (task3Index > 11) {
							task3Index = 8;
						}
						Task3GetData ();
					}
				}
			}
			// Progress and reward are shown only for an active task; during either pause both read
			// "?".
			if (task1State == 1) {
				task1Schedule.GetComponent<Text> ().text = task1ScheduleCount + "/" + task1CurrentNum;
				task1Reward.GetComponent<Text> ().text = "油量+" + task1CurrentReward;
			} else {
				task1Schedule.GetComponent<Text> ().text = "?";
				task1Reward.GetComponent<Text> ().text = "?";
			}
			if (task2State == 1) {
				task2Schedule.GetComponent<Text> ().text = task2ScheduleCount + "/" + task2CurrentNum;
				task2Reward.GetComponent<Text> ().text = "油量+" + task2CurrentReward;
			} else {
				task2Schedule.GetComponent<Text> ().text = "?";
				task2Reward.GetComponent<Text> ().text = "?";
			}
			if (task3State == 1) {
				task3Schedule.GetComponent<Text> ().text = task3ScheduleCount + "/" + task3CurrentNum;
				task3Reward.GetComponent<Text> ().text = "油量+" + task3CurrentReward;
			} else {
				task3Schedule.GetComponent<Text> ().text = "?";
				task3Reward.GetComponent<Text> ().text = "?";
			}
			// A slot completes when its count reaches the target while active. It then turns
			// green, starts the success pause, and adds the reward to both fuel and score. For
			// example, a reward of 10 adds 10 fuel and 10 score, and fuel is capped here at 20
			// times MaxOil.
			if (task1ScheduleCount >= task1CurrentNum && task1State == 1) {
				task1State = 2;
				task1Time.GetComponent<Text> ().color = new Color (0, 255, 0);
				task1CurrentTime = task1CurrentFinishCD;
				task1ScheduleCount = 0;
				hpCurrent += task1CurrentReward;
				GameManager._intance.score += task1CurrentReward;
				hintAddOilTime = 2;
				hintAddOil.SetActive (true);
				hintAddOil.GetComponent<Text> ().text = (GameFirstPage._intance.languageType == 1) ? "油量+" + task1CurrentReward + ",分数+" + task1CurrentReward : "Oil+" + task1CurrentReward + ",Score+" + task1CurrentReward;
			
				if (hpCurrent >= GameFirstPage._intance.MaxOil * 20) {
					hpCurrent = GameFirstPage._intance.MaxOil * 20;
				}
			}
			// Same completion rule for slot 2.
			if (task2ScheduleCount >= task2CurrentNum && task2State == 1) {
				task2State = 2;
				task2Time.GetComponent<Text> ().color = new Color (0, 255, 0);
				task2CurrentTime = task2CurrentFinishCD;
				task2ScheduleCount = 0;
				hpCurrent += task2CurrentReward;
				GameManager._intance.score += task2CurrentReward;
				hintAddOilTime = 2;
				hintAddOil.SetActive (true);
				hintAddOil.GetComponent<Text> ().text = (GameFirstPage._intance.languageType == 1) ? "油量+" + task2CurrentReward + ",分数+" + task2CurrentReward : "Oil+" + task2CurrentReward + ",Score+" + task2CurrentReward;
				if (hpCurrent >= GameFirstPage._intance.MaxOil * 20) {
					hpCurrent = GameFirstPage._intance.MaxOil * 20;
				}
			}
			// Same completion rule for slot 3.
			if (task3ScheduleCount >= task3CurrentNum && task3State == 1) {
				task3State = 2;
				task3Time.GetComponent<Text> ().color = new Color (0, 255, 0);
				task3CurrentTime = task3CurrentFinishCD;
				task3ScheduleCount = 0;
				hpCurrent += task3CurrentReward;
				GameManager._intance.score += task3CurrentReward;
				hintAddOilTime = 2;
				hintAddOil.SetActive (true);
				hintAddOil.GetComponent<Text> ().text = (GameFirstPage._intance.languageType == 1) ? "油量+" + task3CurrentReward + ",分数+" + task3CurrentReward : "Oil+" + task3CurrentReward + ",Score+" + task3CurrentReward;
			
				if (hpCurrent >= GameFirstPage._intance.MaxOil * 20) {
					hpCurrent = GameFirstPage._intance.MaxOil * 20;
				}
			}
		}//if playing

		//skill
		if (skill1CurrentCD > 0) {
			// While a cooldown runs, its text shows the remaining seconds to one decimal place and
			// the button fill shrinks from 1 towards 0. When the cooldown ends, the text is
			// hidden. The same pattern repeats for skills 2 to 4.
			skill1CDText.GetComponent<Text> ().text = string.Format ("{0:f1}", skill1CurrentCD);
			skill1CurrentCD -= Time.deltaTime;
			Skill1Handle.GetComponent<Image> ().fillAmount = skill1CurrentCD / Skill1CD;
		} else {
			skill1CDText.SetActive (false);
		}
		if (skill2CurrentCD > 0) {
			skill2CDText.GetComponent<Text> ().text = string.Format ("{0:f1}", skill2CurrentCD);
			skill2CurrentCD -= Time.deltaTime;
			Skill2Handle.GetComponent<Image> ().fillAmount = skill2CurrentCD / Skill2CD;
		} else {
			skill2CDText.SetActive (false);
		}
		if (skill3CurrentCD > 0) {
			skill3CDText.GetComponent<Text> ().text = string.Format ("{0:f1}", skill3CurrentCD);
			skill3CurrentCD -= Time.deltaTime;
			Skill3Handle.GetComponent<Image> ().fillAmount = skill3CurrentCD / Skill3CD;
		} else {
			skill3CDText.SetActive (false);
		}
		if (skill4CurrentCD > 0) {
			skill4CDText.GetComponent<Text> ().text = string.Format ("{0:f1}", skill4CurrentCD);
			skill4CurrentCD -= Time.deltaTime;
			Skill4Handle.GetComponent<Image> ().fillAmount = skill4CurrentCD / Skill4CD;
		} else {
			skill4CDText.SetActive (false);
		}
	}

	/// <summary>
	/// Shuffles the twelve ids into TaskResultArray. Each pass draws a random index from the unused
	/// front part of TaskID and moves the last unused id into its place, so every id appears
	/// exactly once. For example, if the first draw is 3, entry 0 becomes 3 and TaskID[3] takes 11.
	/// The slots are then pointed at entries 0, 4 and 8, and their tasks are loaded.
	/// </summary>
	public void TaskInitialize ()
	{
		for (int i = 0; i < TaskID.Length; i++) {
			int random = UnityEngine.Random.Range (0, TaskID.Length - i);
			TaskResultArray [i] = TaskID [random];
			TaskID [random] = TaskID [TaskID.Length - i - 1];
		}

		task1Index = 0;
		task2Index = 4;
		task3Index = 8;
		task1ScheduleCount = 0;
		task2ScheduleCount = 0;
		task3ScheduleCount = 0;
		Task1GetData ();
		Task2GetData ();
		Task3GetData ();
	}

	/// <summary>
	/// Loads the task at task1Index into slot 1: it marks the task active, sets its picture and
	/// scales every table value by one random multiplier. For example, a task with base count 5 and
	/// a multiplier of 2 needs 10 and allows 20 seconds. It rewards 10 and pauses 2 seconds after
	/// success or 4 after failure.
	/// </summary>
	public void Task1GetData ()
	{
		task1State = 1;
		TaskIDCountBool [TaskResultArray [task1Index]] = 1;
		task1Pic.GetComponent<Image> ().sprite = taskSprite [TaskResultArray [task1Index]];
		int taskRationRandom = UnityEngine.Random.Range (1, RewardMaxRatio);
		task1CurrentNum = TaskPerNum [TaskResultArray [task1Index]] * taskRationRandom;
		task1CurrentTime = TaskTime [TaskResultArray [task1Index]] * taskRationRandom;
		task1CurrentReward = TaskReward [TaskResultArray [task1Index]] * taskRationRandom;
		task1CurrentFinishCD = TaskFinishedCD [TaskResultArray [task1Index]] * taskRationRandom;
		task1CurrentUnFinishCD = TaskUnFinishedCD [TaskResultArray [task1Index]] * taskRationRandom;
	}

	/// <summary>
	/// Same as Task1GetData, for slot 2 at task2Index.
	/// </summary>
	public void Task2GetData ()
	{
		task2State = 1;
		TaskIDCountBool [TaskResultArray [task2Index]] = 1;
		task2Pic.GetComponent<Image> ().sprite = taskSprite [TaskResultArray [task2Index]];
		int taskRationRandom = UnityEngine.Random.Range (1, RewardMaxRatio);
		task2CurrentNum = TaskPerNum [TaskResultArray [task2Index]] * taskRationRandom;
		task2CurrentTime = TaskTime [TaskResultArray [task2Index]] * taskRationRandom;
		task2CurrentReward = TaskReward [TaskResultArray [task2Index]] * taskRationRandom;
		task2CurrentFinishCD = TaskFinishedCD [TaskResultArray [task2Index]] * taskRationRandom;
		task2CurrentUnFinishCD = TaskUnFinishedCD [TaskResultArray [task2Index]] * taskRationRandom;
		
	}

	/// <summary>
	/// Same as Task1GetData, for slot 3 at task3Index.
	/// </summary>
	public void Task3GetData ()
	{
		task3State = 1;
		TaskIDCountBool [TaskResultArray [task3Index]] = 1;
		task3Pic.GetComponent<Image> ().sprite = taskSprite [TaskResultArray [task3Index]];
		int taskRationRandom = UnityEngine.Random.Range (1, RewardMaxRatio);
		task3CurrentNum = TaskPerNum [TaskResultArray [task3Index]] * taskRationRandom;
		task3CurrentTime = TaskTime [TaskResultArray [task3Index]] * taskRationRandom;
		task3CurrentReward = TaskReward [TaskResultArray [task3Index]] * taskRationRandom;
		task3CurrentFinishCD = TaskFinishedCD [TaskResultArray [task3Index]] * taskRationRandom;
		task3CurrentUnFinishCD = TaskUnFinishedCD [TaskResultArray [task3Index]] * taskRationRandom;
		
	}

	/// <summary>
	/// Skill 1 has no lock check. During play, if its cooldown is over, it restarts the cooldown
	/// and spawns skill1Object at the vehicle; it does not call RecordTask.
	/// </summary>
	public void OnSkill1ButtonClick ()
	{
		if (GameManager._intance.GameState == GameManager.GAMESTATE_PLAYING) {
			if (skill1CurrentCD > 0) {
				return;
			}
			skill1CDText.SetActive (true);
			skill1CurrentCD = Skill1CD;
			Instantiate (skill1Object, transform.position, Quaternion.identity);
		}
	}

	/// <summary>
	/// If skill 2 is locked, a hint shows for two seconds. Otherwise, when off cooldown, it spawns
	/// skill2Object now and again half a second later through ZhaNiao, and records task id 9.
	/// </summary>
	public void OnSkill2ButtonClick ()
	{
		if (GameManager._intance.GameState == GameManager.GAMESTATE_PLAYING) {
			if (GameFirstPage._intance.Skill2Lv == 0) {
				hintTime = 2;
				hint.SetActive (true);
				hint.GetComponent<Text> ().text = (GameFirstPage._intance.languageType == 1) ? "您需要先解锁渣鸟战车." : "You should unlock the ZhaNiao Chariot first.";
			} else {
				if (skill2CurrentCD <= 0) {
					skill2CDText.SetActive (true);
					skill2CurrentCD = Skill2CD;
					Instantiate (skill2Object, transform.position, Quaternion.identity);
					// Invoke looks the method up by its name string, so renaming ZhaNiao breaks
					// this call without a compile error.
					Invoke ("ZhaNiao", 0.5f);
					taskID = 9;
					RecordTask (taskID);
				}
			}
		}
	}

	/// <summary>
	/// Second spawn of skill2Object, placed where the vehicle is when the delayed call fires rather
	/// than where the skill was used.
	/// </summary>
	public void ZhaNiao ()
	{
		Instantiate (skill2Object, transform.position, Quaternion.identity);
	}

	/// <summary>
	/// When unlocked and off cooldown, skill 3 sets burningTime to Skill3LastTime and records task
	/// id 10. For that time the vehicle cannot be hurt and the scroll speed is raised.
	/// </summary>
	public void OnSkill3ButtonClick ()
	{
		if (GameManager._intance.GameState == GameManager.GAMESTATE_PLAYING) {
			if (GameFirstPage._intance.Skill3Lv == 0) {
				hintTime = 2;
				hint.SetActive (true);
				hint.GetComponent<Text> ().text = (GameFirstPage._intance.languageType == 1) ? "您需要先解锁燃烧战车." : "You should unlock the Burning Chariot first.";
			} else {
				if (skill3CurrentCD <= 0) {
					skill3CDText.SetActive (true);
					skill3CurrentCD = Skill3CD;
					_audioSource.PlayOneShot (CarSpeedUp);
					burningTime = Skill3LastTime;
					taskID = 10;
					RecordTask (taskID);
				}
			}
		}
	}

	/// <summary>
	/// When unlocked and off cooldown, skill 4 sets shieldTime to Skill4LastTime and records task
	/// id 11. For that time damage is blocked.
	/// </summary>
	public void OnSkill4ButtonClick ()
	{
		if (GameManager._intance.GameState == GameManager.GAMESTATE_PLAYING) {
			if (GameFirstPage._intance.Skill4Lv == 0) {
				hintTime = 2;
				hint.SetActive (true);
				hint.GetComponent<Text> ().text = (GameFirstPage._intance.languageType == 1) ? "您需要先解锁萤光战车." : "You should unlock the Fluorescent Chariot first.";
			} else {
				if (skill4CurrentCD <= 0) {
					skill4CDText.SetActive (true);
					skill4CurrentCD = Skill4CD;
					shieldTime = Skill4LastTime;
					taskID = 11;
					RecordTask (taskID);


				}
			}	
		}
	}

	/// <summary>
	/// Adds one to the progress of a slot whose current task matches taskID, and counts nothing
	/// while createMonster is false. Each id appears once in TaskResultArray and the slots read
	/// separate ranges, so at most one slot gains per call. Counts made during a pause are reset
	/// when the slot loads its next task.
	/// </summary>
	public void RecordTask (int taskID)
	{
		if (SpawnElement._instance.createMonster == true) {
			if (_instance.TaskResultArray [_instance.task1Index] == taskID) {
				_instance.task1ScheduleCount++;
			}
			if (_instance.TaskResultArray [_instance.task2Index] == taskID) {
				_instance.task2ScheduleCount++;
			}
			if (_instance.TaskResultArray [_instance.task3Index] == taskID) {
				_instance.task3ScheduleCount++;
			}
		}
	}

	/// <summary>
	/// Handles contacts by tag, but only while super mode, burning and shield are all off. Bombs
	/// and jumping mines cost 5 fuel and set the hurt tint. Bullets, cartridges and laser bombs do
	/// the same and are destroyed. Tanks push the vehicle back. BOSS2 pushes it back regardless of
	/// those three states.
	/// </summary>
	public void OnTriggerEnter2D (Collider2D other)
	{
		if (other.tag == "BombBomb" || other.tag == "MineJumpingCollider") {
			if (!isSuper && burningTime <= 0 && shieldTime <= 0) {
				hpCurrent -= 5;
				colorValue = 1;
			}
		}

		if (other.tag == "BOSS2") {				
			Use_YaoGan._instance.AddSpeed = 0;
			// Integer Random.Range excludes its upper bound, so the push on x is -8 or -7.
			// ResetSpeed clears it one second later through a name-based Invoke.
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (Random.Range (-8, -6), 0);
			Invoke ("ResetSpeed", 1);
			_audioSource.PlayOneShot (CarCollision);
		}

		if (other.tag == "Tank") { 
			if (!isSuper && burningTime <= 0 && shieldTime <= 0) {			
				Use_YaoGan._instance.AddSpeed = 0;
				// Tank push on x is -6 or -5, cleared the same way after one second.
				GetComponent<Rigidbody2D> ().velocity = new Vector2 (Random.Range (-6, -4), 0);
				Invoke ("ResetSpeed", 1);
				_audioSource.PlayOneShot (CarCollision);
			}
		}

		if (other.tag == "Bullet") {
			if (!isSuper && burningTime <= 0 && shieldTime <= 0) {
				Destroy (other.gameObject);
				hpCurrent -= 5;
				colorValue = 1;
			}
		}

		if (other.tag == "Cartridge") {
			if (!isSuper && burningTime <= 0 && shieldTime <= 0) {
				Destroy (other.gameObject);
				hpCurrent -= 5;
				colorValue = 1;
			}
		}

		if (other.tag == "LaserBomb") {
			if (!isSuper && burningTime <= 0 && shieldTime <= 0) {
				Destroy (other.gameObject);
				hpCurrent -= 5;
				colorValue = 1;
			}
		}
	}

	/// <summary>
	/// Ends a push by zeroing the rigidbody velocity, including any other velocity present at that
	/// moment.
	/// </summary>
	public void ResetSpeed ()
	{
		GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);
	}

	/// <summary>
	/// Shows the parts and wheels of the car chosen by CarId, hides the other three cars, and sets
	/// the body sprite to CarSprite[CarId - 1]. It then shows the driver chosen by RoleId at a
	/// fixed world position for that car. A CarId or RoleId outside 1 to 4 leaves the matching
	/// objects as they are.
	/// </summary>
	public void RoleInitial ()
	{
		switch (GameFirstPage._intance.CarId) {
		case 1:
			GetComponent<SpriteRenderer> ().sprite = CarSprite [0];
			car1Part1.SetActive (true);
			car1Part2.SetActive (true);
			car1whee1.SetActive (true);
			car1wheebb.SetActive (true);
			car1wheebf.SetActive (true);
			car1wheefb.SetActive (true);
			car1wheeff.SetActive (true);
			car2Part1.SetActive (false);
			car2Part2.SetActive (false);
			car2Part3.SetActive (false);
			car2Part4.SetActive (false);
			car2Part5.SetActive (false);
			car2whee1.SetActive (false);
			car2wheebb.SetActive (false);
			car2wheebf.SetActive (false);
			car2wheefb.SetActive (false);
			car2wheeff.SetActive (false);
			car3Part1.SetActive (false);
			car3Part2.SetActive (false);
			car3Part3.SetActive (false);
			car3whee1.SetActive (false);
			car3wheebb.SetActive (false);
			car3wheefb.SetActive (false);
			car3wheeff.SetActive (false);
			car4Part1.SetActive (false);
			car4Part2.SetActive (false);
			car4Part3.SetActive (false);
			car4whee1.SetActive (false);
			car4wheebb.SetActive (false);
			car4wheefb.SetActive (false);
			car4wheeff.SetActive (false);
			break;
		case 2:
			GetComponent<SpriteRenderer> ().sprite = CarSprite [1];
			car1Part1.SetActive (false);
			car1Part2.SetActive (false);
			car1whee1.SetActive (false);
			car1wheebb.SetActive (false);
			car1wheebf.SetActive (false);
			car1wheefb.SetActive (false);
			car1wheeff.SetActive (false);
			car2Part1.SetActive (true);
			car2Part2.SetActive (true);
			car2Part3.SetActive (true);
			car2Part4.SetActive (true);
			car2Part5.SetActive (true);
			car2whee1.SetActive (true);
			car2wheebb.SetActive (true);
			car2wheebf.SetActive (true);
			car2wheefb.SetActive (true);
			car2wheeff.SetActive (true);
			car3Part1.SetActive (false);
			car3Part2.SetActive (false);
			car3Part3.SetActive (false);
			car3whee1.SetActive (false);
			car3wheebb.SetActive (false);
			car3wheefb.SetActive (false);
			car3wheeff.SetActive (false);
			car4Part1.SetActive (false);
			car4Part2.SetActive (false);
			car4Part3.SetActive (false);
			car4whee1.SetActive (false);
			car4wheebb.SetActive (false);
			car4wheefb.SetActive (false);
			car4wheeff.SetActive (false);
			break;
		case 3:
			GetComponent<SpriteRenderer> ().sprite = CarSprite [2];
			car1Part1.SetActive (false);
			car1Part2.SetActive (false);
			car1whee1.SetActive (false);
			car1wheebb.SetActive (false);
			car1wheebf.SetActive (false);
			car1wheefb.SetActive (false);
			car1wheeff.SetActive (false);
			car2Part1.SetActive (false);
			car2Part2.SetActive (false);
			car2Part3.SetActive (false);
			car2Part4.SetActive (false);
			car2Part5.SetActive (false);
			car2whee1.SetActive (false);
			car2wheebb.SetActive (false);
			car2wheebf.SetActive (false);
			car2wheefb.SetActive (false);
			car2wheeff.SetActive (false);
			car3Part1.SetActive (true);
			car3Part2.SetActive (true);
			car3Part3.SetActive (true);
			car3whee1.SetActive (true);
			car3wheebb.SetActive (true);
			car3wheefb.SetActive (true);
			car3wheeff.SetActive (true);
			car4Part1.SetActive (false);
			car4Part2.SetActive (false);
			car4Part3.SetActive (false);
			car4whee1.SetActive (false);
			car4wheebb.SetActive (false);
			car4wheefb.SetActive (false);
			car4wheeff.SetActive (false);
			break;
		case 4:
			GetComponent<SpriteRenderer> ().sprite = CarSprite [3];
			car1Part1.SetActive (false);
			car1Part2.SetActive (false);
			car1whee1.SetActive (false);
			car1wheebb.SetActive (false);
			car1wheebf.SetActive (false);
			car1wheefb.SetActive (false);
			car1wheeff.SetActive (false);
			car2Part1.SetActive (false);
			car2Part2.SetActive (false);
			car2Part3.SetActive (false);
			car2Part4.SetActive (false);
			car2Part5.SetActive (false);
			car2whee1.SetActive (false);
			car2wheebb.SetActive (false);
			car2wheebf.SetActive (false);
			car2wheefb.SetActive (false);
			car2wheeff.SetActive (false);
			car3Part1.SetActive (false);
			car3Part2.SetActive (false);
			car3Part3.SetActive (false);
			car3whee1.SetActive (false);
			car3wheebb.SetActive (false);
			car3wheefb.SetActive (false);
			car3wheeff.SetActive (false);
			car4Part1.SetActive (true);
			car4Part2.SetActive (true);
			car4Part3.SetActive (true);
			car4whee1.SetActive (true);
			car4wheebb.SetActive (true);
			car4wheefb.SetActive (true);
			car4wheeff.SetActive (true);
			break;
		}
		// Each driver has its own seat position for each car, so adding a car means adding a case
		// to every driver branch.
		switch (GameFirstPage._intance.RoleId) {
		case 1:
			role1.SetActive (true);
			role2.SetActive (false);
			role3.SetActive (false);
			role4.SetActive (false);
			switch (GameFirstPage._intance.CarId) {
			case 1:
				role1.transform.position = new Vector3 (-2.26f, -0.61f, 0.05f);
				break;
			case 2:
				role1.transform.position = new Vector3 (-2.25f, -0.68f, 0.05f);
				break;
			case 3:
				role1.transform.position = new Vector3 (-2.488f, -0.61f, 0.05f);
				break;
			case 4:
				role1.transform.position = new Vector3 (-2.65f, -0.61f, 0.05f);
				break;
			}
			break;
		case 2:
			role1.SetActive (false);
			role2.SetActive (true);
			role3.SetActive (false);
			role4.SetActive (false);
			switch (GameFirstPage._intance.CarId) {
			case 1:
				role2.transform.position = new Vector3 (-2.32f, -0.64f, 0.05f);
				break;
			case 2:
				role2.transform.position = new Vector3 (-2.32f, -0.64f, 0.05f);
				break;
			case 3:
				role2.transform.position = new Vector3 (-2.56f, -0.61f, 0.05f);
				break;
			case 4:
				role2.transform.position = new Vector3 (-2.704f, -0.556f, 0.05f);
				break;
			}
			break;
		case 3:
			role1.SetActive (false);
			role2.SetActive (false);
			role3.SetActive (true);
			role4.SetActive (false);
			switch (GameFirstPage._intance.CarId) {
			case 1:
				role3.transform.position = new Vector3 (-2.224f, -0.58f, 0.05f);
				break;
			case 2:
				role3.transform.position = new Vector3 (-2.206f, -0.676f, 0.05f);
				break;
			case 3:
				role3.transform.position = new Vector3 (-2.494f, -0.568f, 0.05f);
				break;
			case 4:
				role3.transform.position = new Vector3 (-2.626f, -0.544f, 0.05f);
				break;
			}

			break;
		case 4:
			role1.SetActive (false);
			role2.SetActive (false);
			role3.SetActive (false);
			role4.SetActive (true);
			switch (GameFirstPage._intance.CarId) {
			case 1:
				role4.transform.position = new Vector3 (-2.326f, -0.58f, 0.05f);
				break;
			case 2:
				role4.transform.position = new Vector3 (-2.248f, -0.694f, 0.05f);
				break;
			case 3:
				role4.transform.position = new Vector3 (-2.542f, -0.652f, 0.05f);
				break;
			case 4:
				role4.transform.position = new Vector3 (-2.614f, -0.562f, 0.05f);
				break;
			}
			break;
		}
	}

	/// <summary>
	/// Restores white on the body and the chosen car's parts; wheels and driver are not tinted.
	/// Update calls this every playing frame once colorValue is zero.
	/// </summary>
	public void SetPlayerColor ()
	{
		gameObject.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		switch (GameFirstPage._intance.CarId) {
		case 1:
			car1Part1.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			car1Part101.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			car1Part102.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			car1Part2.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			break;
		case 2:
			car2Part1.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			car2Part2.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			car2Part3.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			car2Part4.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			car2Part5.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			break;
		case 3:
			car3Part1.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			car3Part2.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			car3Part3.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			break;
		case 4:
			car4Part1.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			car4Part2.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			car4Part3.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			break;
		}
	}

	/// <summary>
	/// Tints the body and the chosen car's parts fully red. Update calls it every frame while
	/// colorValue is above zero, so the tint does not fade but switches off at once.
	/// </summary>
	public void SetPlayerHurtColor ()
	{
		gameObject.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
		switch (GameFirstPage._intance.CarId) {
		case 1:
			car1Part1.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			car1Part101.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			car1Part102.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			car1Part2.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			break;
		case 2:
			car2Part1.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			car2Part2.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			car2Part3.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			car2Part4.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			car2Part5.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			break;
		case 3:
			car3Part1.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			car3Part2.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			car3Part3.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			break;
		case 4:
			car4Part1.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			car4Part2.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			car4Part3.GetComponent<SpriteRenderer> ().color = new Color (1, 0, 0, 1);
			break;
		}
	}

}
