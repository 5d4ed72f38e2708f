/*
 * Runs one play session of this scene through a single shared instance, _intance, which other
 * scripts read for speed, state and score. Awake fills the HUD, picks one of two background sets
 * and sets the win bonus from the selected round, and Update then acts on the current state each
 * frame. A choice-pause calls Record, which saves the score and opens the GameMenu two seconds
 * later; from there, ViewAds leads to Revive, while End and ReStartGame2 pay the reward. End also
 * switches to the end state, where a camera fade hides the UI and then loads scene 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Set in Awake to the most recently woken GameManager; every script in this document reaches
	/// the session through it.
	/// </summary>
	public static GameManager _intance;
	/// <summary>
	/// Values held in GameState. Update acts on PLAYING, ChoicePAUSE and END. A ChoicePAUSE makes
	/// PauseGame, MusicSwitch, ReStartGame and every trigger handler shown here ignore input.
	/// </summary>
	public static int GAMESTATE_MENU = 0;
	public static int GAMESTATE_PLAYING = 1;								//游戏状态：游戏中
	public static int GAMESTATE_END = 2;										//游戏状态：游戏结束
	public static int GAMESTATE_PAUSE = 3;									//游戏状态：游戏暂停
	public static int GAMESTATE_ChoicePAUSE = 4;										//游戏状态：游戏暂停

	/// <summary>
	/// Starts in PLAYING, so scoring, distance counting and the mission intro run from the first
	/// frame.
	/// </summary>
	public int GameState = GAMESTATE_PLAYING;								//游戏状态：游戏中
	public int score;																//分数
	/// <summary>
	/// Captured in Record at the moment of the choice-pause, so Revive can put score back to that
	/// value.
	/// </summary>
	public int recordScore;										//记录分数，用于复活
	public int reward;																//奖励
	/// <summary>
	/// Added to the reward only when isWin is true; it is 0 for any round code the Awake switch
	/// does not list.
	/// </summary>
	public int bonus;																//胜利奖励
	/// <summary>
	/// Frame accumulator advanced by speed in the playing state; each time it passes 5, RecordTask
	/// runs.
	/// </summary>
	public float distance;

	GameObject player;
	public GameObject uiContent;
	public GameObject UITop;
	public GameObject gold;																//金银币
	public GameObject wrench;																//扳手

	/// <summary>
	/// Makes Record run once per choice-pause; Revive clears it so a later choice-pause records
	/// again.
	/// </summary>
	public bool isShowed;

	private bool isPaused = false;													//用于判定游戏是否暂停
	/// <summary>
	/// Tracks whether the shared music is meant to be playing; Awake sets it from the AudioSource
	/// and MusicSwitch flips it.
	/// </summary>
	private bool isPlayButtonSound = true;										//音乐播放标志

	GameObject sound;																//声音管理
	public GameObject stopButton;												//暂停按钮
	public GameObject musicButton;												//音乐开关键
	public GameObject viewAdButton;												//观看广告按钮
	public GameObject restartButton;												//重新开始按钮
	/// <summary>
	/// Needs at least four entries: 0 and 1 for the pause button while running and while paused, 2
	/// and 3 for music off and on.
	/// </summary>
	public Sprite[] buttonSprite;												//按钮的图片

	public GameObject scoreText;													//分数UI

	/// <summary>
	/// 0 while playing, 1 after ViewAds and 2 after End; Revive sets it back to 0.
	/// </summary>
	public int choice;
	/// <summary>
	/// Scroll rate read by every moving element in this document; Update also adds it to distance
	/// on each playing frame.
	/// </summary>
	public int speed;
	/// <summary>
	/// The state saved by PauseGame when pausing and restored when resuming.
	/// </summary>
	private int pauseState;

	public GameObject missionStart;													//开始时间
	/// <summary>
	/// Both start at 0 and grow by 0.02 per playing frame, so the intro reaches full size and
	/// opacity after about 50 frames.
	/// </summary>
	private float missionStartAlpha;
	private float missionStartScale;
	public bool isWin;
	public int EscapeNum;
	public float EscapeTime;
	/// <summary>
	/// Wrench cost of a revive: 5 from Awake, then 5 more after each Revive, so successive revives
	/// cost 5, 10, 15.
	/// </summary>
	public int ReduceWrenchNum;

	/// <summary>
	/// Lowered by ChangeDifficulty toward a floor of 0.5, while the two boss HP values rise toward
	/// their caps.
	/// </summary>
	public float difficultyRate;													//代表难度的倍率
	public int BossBaseHp;															//Boss的基础血量
	public int Boss3BaseHp;															//最终Boss的基础血量
	public GameObject ground1;														//地面
	public GameObject ground2;

	public GameObject far4011;														//近景
	public GameObject far4012;
	public GameObject far301;
	public GameObject far301b;
	public GameObject far302;
	public GameObject far302b;
	public GameObject far302c;
	public GameObject far2011;
	public GameObject far2012;
	public GameObject far2013;
	public GameObject far1011;
	public GameObject far1012;
	public GameObject far102;
	public GameObject far303;
	public GameObject far304;
	public GameObject far305;
	public GameObject far306;
	public GameObject far307;
	public GameObject far202;
	public GameObject far203;
	public GameObject far204;
	public GameObject far103;
	public GameObject far104;
	public GameObject far105;

	/// <summary>
	/// 1 or 2, chosen in Awake to select which background set is shown.
	/// </summary>
	private int bgIndex;															//背景随机数
	//初始化信息
	void Awake () {
		//将唯一实例对象传给_instance，并对_instance赋值指向GameManager
		_intance = this;
		//找到自身含有标签为"Player"的游戏体
		player = GameObject.FindGameObjectWithTag("Player");
		//找到自身含有标签为"Sound"的游戏体
		sound = GameObject.FindGameObjectWithTag ("Sound");
		//显示分数为0
		scoreText.GetComponent<Text> ().text = GameFirstPage._intance.languageType == 1 ? "分数:"+score : "Score:"+score;
		//选择倒计时
		choice = 0;
		//任务UI的控制参数
		missionStartAlpha = 0f;
		// GameFirstPage._intance and RoundsSelect._instance must already exist here, and so must
		// objects tagged Player and Sound with an AudioSource, because Awake reads them
		// immediately.
		missionStartScale = 0f;
		isWin = false;
		// Reset on every scene load, so the revive cost starts again at 5 in each session.
		ReduceWrenchNum = 5;
		//金银币、扳手进入游戏时显示
		gold.GetComponent<Text> ().text = "" + GameFirstPage._intance.gold;
		wrench.GetComponent<Text> ().text = "" + GameFirstPage._intance.wrench;
		//进入游戏时暂停按钮根据播放状态切换按钮图片
		if (sound.GetComponent<AudioSource> ().isPlaying) {
			musicButton.GetComponent<Image> ().sprite = buttonSprite [3];
		} else {
			musicButton.GetComponent<Image> ().sprite = buttonSprite [2];
			isPlayButtonSound = false;
		}

		//添加背景
		if (Screen.height > 1242) {
			ground1.transform.localScale = new Vector3 (0.5f, 0.75f, 1f);
			ground2.transform.localScale = new Vector3 (0.5f, 0.75f, 1f);
			far4011.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (0, -120, 0);
			far4012.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (960, -120, 0);
			far202.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (0, -180, 0);
			far203.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (1402, -200, 0);
			far204.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (700, -170, 0);
			far103.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (0, -180, 0);
			far104.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (1302, -210, 0);
			far105.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (670, -190, 0);
		} else {
			ground1.transform.localScale = new Vector3 (0.5f, 0.40f, 1f);
			ground2.transform.localScale = new Vector3 (0.5f, 0.40f, 1f);
			far4011.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (0, -100, 0);
			far4012.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (960, -100, 0);
			far202.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (0, -150, 0);
			far203.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (1402, -170, 0);
			far204.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (700, -160, 0);
			far103.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (0, -170, 0);
			far104.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (1302, -190, 0);
			far105.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (670, -170, 0);
		}
		// Integer Random.Range excludes its maximum, so bgIndex is 1 or 2 with equal chance. Each
		// case turns one set of layers on and the other set off.
		bgIndex = Random.Range (1, 3);
		switch (bgIndex) {
		case 1:
			far301.SetActive (true);
			far301b.SetActive (true);
			far302.SetActive (true);
			far302b.SetActive (true);
			far302c.SetActive (true);
			far2011.SetActive (true);
			far2012.SetActive (true);
			far2013.SetActive (true);
			far1011.SetActive (true);
			far1012.SetActive (true);
			far102.SetActive (true);
			far303.SetActive (false);
			far304.SetActive (false);
			far305.SetActive (false);
			far306.SetActive (false);
			far307.SetActive (false);
			far202.SetActive (false);
			far203.SetActive (false);
			far204.SetActive (false);
			far103.SetActive (false);
			far104.SetActive (false);
			far105.SetActive (false);
			break;
		case 2:
			far301.SetActive (false);
			far301b.SetActive (false);
			far302.SetActive (false);
			far302b.SetActive (false);
			far302c.SetActive (false);
			far2011.SetActive (false);
			far2012.SetActive (false);
			far2013.SetActive (false);
			far1011.SetActive (false);
			far1012.SetActive (false);
			far102.SetActive (false);
			far303.SetActive (true);
			far304.SetActive (true);
			far305.SetActive (true);
			far306.SetActive (true);
			far307.SetActive (true);
			far202.SetActive (true);
			far203.SetActive (true);
			far204.SetActive (true);
			far103.SetActive (true);
			far104.SetActive (true);
			far105.SetActive (true);
			break;
		}

		//难度系数
		difficultyRate = 1f;
		BossBaseHp = 5;
		Boss3BaseHp = 4;

		// Round codes 101-103, 201-203 and 301-303 get rising win bonuses, from 50 up to 200.
		switch (RoundsSelect._instance.selectedRound) {
		case 101:
			bonus = 50;
			break;
		case 102:
			bonus = 60;
			break;
		case 103:
			bonus = 70;
			break;
		case 201:
			bonus = 100;
			break;
		case 202:
			bonus = 110;
			break;
		case 203:
			bonus = 120;
			break;
		case 301:
			bonus = 160;
			break;
		case 302:
			bonus = 180;
			break;
		case 303:
			bonus = 200;
			break;
		default:
			bonus = 0;
			break;
		}
	}
		
	void Update () {
		//根据按键触发退出
		if (Input.GetKeyDown (KeyCode.Escape)) {
			// Counts separate presses: holding the key counts once, so a second press quits.
			EscapeNum += 1;
			EscapeTime -= Time.deltaTime;
			if (EscapeNum == 2) {
				Application.Quit ();
			}
		}
		// EscapeTime only counts down on the frames Escape is pressed. When it reaches 0 the press
		// count resets and the window goes back to 15 seconds.
		if (EscapeTime <= 0) {
			// With EscapeTime at 0 on the first frame, this step also opens the first 15-second
			// window.
			EscapeTime = 15f;
			EscapeNum = 0;
		}
		//菜单界面
		if (GameState == GAMESTATE_MENU) {
				
		}
		//任务界面
		if (GameState == GAMESTATE_PLAYING) {
			
			//显示分数
			scoreText.GetComponent<Text> ().text = GameFirstPage._intance.languageType == 1 ? "分数:"+score : "Score:"+score;
			//设置推动力以及生成病毒、障碍物和奖励物的时间间隔
			distance += speed;
			// Example: with speed 2, distance goes 2, 4, 6; at 6 it drops to 1 and RecordTask
			// runs. At most one call happens per frame, and the count depends on frames rather
			// than time.
			if (distance > 5f) {
				distance -= 5f;
				RecordTask ();
			}

			//任务开始时的演示动画
			if (missionStartScale < 1f) {
				missionStartScale += 0.02f;
				missionStart.transform.localScale = new Vector3 (missionStartScale, missionStartScale, 1f);
			}
			if (missionStartAlpha < 1f) {
				missionStartAlpha += 0.02f;
				missionStart.GetComponent<SpriteRenderer> ().color = new Color (256, 256, 256, missionStartAlpha);
			} else {
				// From the frame alpha reaches 1, this move toward y 10 with a 1-second delay is
				// issued again on every playing frame.
				iTween.MoveTo (missionStart, iTween.Hash ("y", 10, "time", 0.3f, "easeType", iTween.EaseType.linear, "loopType", "none", "delay", 1f));
			}
		}
		// During a choice-pause the score label stays current and Record runs once; isShowed stays
		// true until Revive clears it.
		if (GameState == GAMESTATE_ChoicePAUSE) {
			scoreText.GetComponent<Text> ().text = GameFirstPage._intance.languageType == 1 ? "分数:"+score : "Score:"+score;
			if (!isShowed) {
				Record ();
				isShowed = true;
			}
				
		}
		// On each frame of the end state this adds a camera fade. iTween calls AnimationStart,
		// which hides the UI, and AnimationEnd, which loads scene 0, by name on this gameObject.
		if (GameState == GAMESTATE_END) {
			//设置相机
			iTween.CameraFadeAdd ();
			iTween.CameraFadeTo (iTween.Hash ("amount", 10, "time", 1f, "delay", 0.1f, "easeType", iTween.EaseType.easeInQuad, "loopType", "none",
				"onstart", "AnimationStart", "onstartparams", 5f, "onstarttarget", gameObject,
				"oncomplete", "AnimationEnd", "oncompleteparams", "end", "oncompletetarget", gameObject,
				"onupdate", "AnimationUpdate", "onupdatetarget", gameObject, "onupdateparams", true));

			//销毁该物体
			sound = GameObject.FindGameObjectWithTag ("Sound");
			// With the Sound object gone, the next Music.Start finds none and instantiates a new
			// one.
			Destroy (sound);
		}
	}
	//游戏逻辑部分
	public void AnimationStart(){

		// Runs when the end fade begins, so the in-game UI is hidden before the screen darkens.
		uiContent.SetActive (false);
		UITop.SetActive (false);
	}

	public void AnimationEnd(){

		// Runs when the fade completes; the end of a session loads scene 0, whereas restarts load
		// scene 1.
		SceneManager.LoadScene (0);
	}

	public void RecordTask(){
		// While SpawnElement is spawning, each task whose TaskResultArray entry is 0 gains one
		// count per call. Obstacle1.RecordTask counts entries equal to 1, but only on hits.
		if (SpawnElement._instance.createMonster) {
			//Miss病毒
		if(Player._instance.TaskResultArray[Player._instance.task1Index] == 0){
				Player._instance.task1ScheduleCount++;
			}
		//Miss障碍物
		if(Player._instance.TaskResultArray[Player._instance.task2Index] == 0){
				Player._instance.task2ScheduleCount++;
			}
		//Miss奖励物
		if(Player._instance.TaskResultArray[Player._instance.task3Index] == 0){
				Player._instance.task3ScheduleCount++;
			}	
		}
	}

	/// <summary>
	/// Shows the scores in GameMenu and snapshots score for Revive. It then freezes the player's
	/// Rigidbody2D and opens the menu 2 seconds later through Invoke by method name.
	/// </summary>
	public void Record(){
		GameMenu._instance.UpdateScore (score);
		recordScore = score;
		player.GetComponent<Rigidbody2D> ().gravityScale = 0f;
		player.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0f, 0f);
		Invoke ("ShowMenu", 2f);
	}

	public void ShowMenu(){
		GameMenu._instance.gameObject.SetActive (true);
		// A win offers only restart. A loss offers the revive button if GameFirstPage holds at
		// least ReduceWrenchNum wrenches; for example, 7 wrenches against a cost of 10 shows
		// restart instead.
		if (isWin == true) {
			viewAdButton.SetActive (false);
			restartButton.SetActive (true);
		} else {
			if (GameFirstPage._intance.wrench >= ReduceWrenchNum) {
				viewAdButton.SetActive (true);
				restartButton.SetActive (false);
			} else {
				viewAdButton.SetActive (false);
				restartButton.SetActive (true);
			}
		}
	}
		
	//暂停
	public void PauseGame(){
		// Each call shows an interstitial ad and toggles pause. timeScale 0 stops deltaTime-based
		// movement, and switching GameState to PAUSE stops the frame-counted distance and the
		// intro in Update.
		if (this.GameState == (GameManager.GAMESTATE_ChoicePAUSE)) {
		} else {
			GameFirstPage._intance.ShowInterstitialAd ();
			if (!isPaused) {
				stopButton.GetComponent<Image> ().sprite = buttonSprite [1];
				isPaused = true;
				Time.timeScale = 0f;
				pauseState = GameState;
				GameState = GAMESTATE_PAUSE;
			} else {
				stopButton.GetComponent<Image> ().sprite = buttonSprite [0];
				isPaused = false;
				Time.timeScale = 1f;
				GameState = pauseState;
			}
		}
	}

	//暂停游戏后控制的音乐播放和音效
	public void MusicSwitch(){
		// Pauses or resumes the shared music and swaps the button sprite between 2 and 3.
		if (GameState == (GameManager.GAMESTATE_ChoicePAUSE)) {
		} else {
			if (isPlayButtonSound) {
				musicButton.GetComponent<Image> ().sprite = buttonSprite [2];
				isPlayButtonSound = false;
				sound.GetComponent<AudioSource> ().Pause ();
			} else {
				musicButton.GetComponent<Image> ().sprite = buttonSprite [3];
				isPlayButtonSound = true;
				sound.GetComponent<AudioSource> ().Play ();
			}
		}
	}

	//重新开始游戏
	public void ReStartGame(){
		// Reloads scene 1 without paying any reward; during a choice-pause the menu's ReStartGame2
		// does the restart instead.
		if (GameState == (GameManager.GAMESTATE_ChoicePAUSE)) {

		} else {
			GameFirstPage._intance.ShowInterstitialAd ();
			SceneManager.LoadScene (1);
		}
	}

	public void ReStartGame2(){
		GameFirstPage._intance.ShowInterstitialAd ();
		// Pays the reward before reloading scene 1. For example, a won round 102 with score 40
		// adds 100 gold, and a loss adds only 40.
		if (isWin == true) {
			reward = score + bonus;
		} else {
			reward = score;
		}
		GameFirstPage._intance.gold += reward;
		//更新任务得来的金币
		GameFirstPage._intance.UpdateGold (GameFirstPage._intance.gold);
		SceneManager.LoadScene (1);
	}

	//观看广告
	public void ViewAds(){
		// Hides the menu and revives at once; the choice value of 1 is overwritten with 0 inside
		// Revive.
		choice = 1;
		GameMenu._instance.gameObject.SetActive (false);
		Revive ();
	}

	//结束游戏
	public void End(){
		choice = 2;
		// Same payout as ReStartGame2; then the END state makes Update fade out and load scene 0.
		if (isWin == true) {
			reward = score + bonus;
		} else {
			reward = score;
		}
		GameFirstPage._intance.gold += reward;
		//更新任务得来的金币
		GameFirstPage._intance.UpdateGold (GameFirstPage._intance.gold);
		GameState = GAMESTATE_END;
	}

	//看广告复活
	void Revive(){
		// Charges the current wrench cost, saves it through GameFirstPage, restores score, refills
		// HP and sets burningTime to 3. It then returns to PLAYING with isShowed cleared and
		// raises the next revive cost by 5.
		GameFirstPage._intance.wrench -= ReduceWrenchNum;
		GameFirstPage._intance.UpdateWrench (GameFirstPage._intance.wrench);
		wrench.GetComponent<Text> ().text = "" + GameFirstPage._intance.wrench;
		score = recordScore;
		Player._instance.hpCurrent = Player._instance.hpTotal;
		Player._instance.hpScrollbar.size = Player._instance.hpCurrent / Player._instance.hpTotal;
		Player._instance.burningTime = 3f;
		GetComponent<AudioSource> ().Play ();
		GameState = GAMESTATE_PLAYING;
		choice = 0;
		isShowed = false;
		ReduceWrenchNum = ReduceWrenchNum + 5;
	}

	//游戏难度
	public void ChangeDifficulty(){
		// From Awake's values, BossBaseHp reaches its cap of 18 after 13 calls and Boss3BaseHp
		// reaches its cap of 10 after 6 calls; difficultyRate stops falling at 0.5.
		difficultyRate -= 0.1f;
		BossBaseHp++;
		Boss3BaseHp++;
		difficultyRate = Mathf.Max (difficultyRate, 0.5f);
		BossBaseHp = Mathf.Min (BossBaseHp, 18);
		Boss3BaseHp = Mathf.Min (Boss3BaseHp, 10);
	}
}
