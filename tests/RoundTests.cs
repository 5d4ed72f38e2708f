/*
 * Drives round 101 in scene 1 through the Session harness and checks movement, spawning, contacts,
 * skills, tasks and both endings by reading game fields, PlayerPrefs and the labels that the
 * "screen" command prints. Each test builds a fresh Session, which resets the engine, writes its
 * prefs string to a new temporary file and seeds the random generator with 7. StartRound then taps
 * into the round and waits 1.2 s. Time passes only through "wait", "key" and "drag" commands, and
 * every Do call fails the test if the engine logged errors.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Scene 1: a round, from driving to the end menu.</summary>
public class RoundTests
{
	[Fact]
	public void KeysAndTheJoystickMoveTheCarInsideItsBoundsAndSteerTheWheels ()
	{
		Session s = new Session ();
		s.StartRound ();
		Transform car = Player._instance.transform;
		float x = car.position.x;
		// Half a second of D should move the car about 2 units right, roughly 4 units per second.
		s.Do ("key D 0.5");
		Assert.InRange (car.position.x - x, 1.7f, 2.3f);
		// Five seconds of A is more than enough to cross the road, so the car should end pinned at
		// its left bound near -7.4; W does the same for the upper bound near y 1.2.
		s.Do ("key A 5", "wait 0.05");
		Assert.InRange (car.position.x, -7.55f, -7.3f);
		s.Do ("key W 3", "wait 0.05");
		Assert.InRange (car.position.y, 1.1f, 1.3f);

		x = car.position.x;
		// Dragging the stick right for 1.2 s should move the car more than 1.2 units and set a
		// boost of at least 0.5 with direct 0. Dragging it up should switch direct and the wheel
		// Animator's direction to 1.
		s.Do ("drag 1 0 1.2");
		Assert.True (car.position.x - x > 1.2f);
		Assert.True (Use_YaoGan._instance.AddSpeed >= 0.5f);
		Assert.Equal (0, Use_YaoGan._instance.direct);
		s.Do ("drag 0 1 0.1");
		Assert.Equal (1, Use_YaoGan._instance.direct);
		Assert.Equal (1f, Session.Find<WheelRotate> ().GetComponent<Animator> ().parameters ["direction"]);
		// Releasing the stick should zero both the shared stick vector and the boost.
		s.Do ("release");
		Assert.Equal (Vector2.zero, UI_YaoGan.yg_V2);
		Assert.Equal (0f, Use_YaoGan._instance.AddSpeed);
	}

	[Fact]
	public void WavesAndSceneryComeOnTheirTimersAndScrollLeft ()
	{
		Session s = new Session ();
		s.StartRound ();
		// The round opens with 30 enemies; the first wave follows 3 s in.
		var wave = new System.Text.RegularExpressions.Regex (@"^(enemy[123][a-d]?|obstacle\d|tank\d|mine[A-Z]\w*|rocket|enemyPlane|friendPlane)\(Clone\)$");
		System.Func<int> count = () => Engine.Objects.Count (o => wave.IsMatch (o.name));
		Assert.Equal (30, count ());
		s.Do ("wait 1.1");
		Assert.NotNull (Session.Find<NearAndGround> ());
		Assert.Equal (30, count ());
		s.Do ("wait 2");
		Assert.True (count () > 30);
		// The newest scenery piece should move 6 units left in 0.5 s, which is 12 units per
		// second, the speed the skills test expects outside a boost.
		Component scenery = Engine.Components (typeof (NearAndGround)).Last ();
		float x = scenery.transform.position.x;
		s.Do ("wait 0.5");
		Assert.InRange (x - scenery.transform.position.x, 5.8f, 6.2f);

		// A jumping mine scrolls with the shadow it lands on.
		GameObject mine = (GameObject)UnityEngine.Object.Instantiate (SpawnElement._instance.mineJumping, new Vector3 (12, 3, 0), Quaternion.identity);
		// After 1.5 s the mine should be within half a unit, horizontally, of its go1 object.
		s.Do ("wait 1.5");
		Assert.InRange (mine.transform.position.x - mine.GetComponent<MineJumping> ().go1.transform.position.x, -0.5f, 0.5f);
	}

	[Fact]
	public void ContactsScoreAndFeedFuryWhileHitsCostFuelUnlessProtected ()
	{
		// Spaces in the prefs string become line breaks, so only Skill4Lv=1 is saved here.
		Session s = new Session ("Skill4Lv=1");
		s.StartRound ();
		Player car = Player._instance;
		SpawnElement spawn = SpawnElement._instance;
		GameObject bullet = spawn.enemy2.GetComponent<Enemy2> ().bullet;

		// The first bullet, landing while burningTime still has its start value, should cost no
		// more than 0.2, about what 0.05 s of drain takes.
		float hp = car.hpCurrent;
		Session.Hit (bullet);
		s.Do ("wait 0.05");
		Assert.InRange (hp - car.hpCurrent, 0f, 0.2f);

		// With burningTime zeroed, a tank shell should cost 5, or up to 5.2 with drain, and be
		// destroyed on contact.
		car.burningTime = 0;
		s.Do ("wait 0.05");
		hp = car.hpCurrent;
		GameObject shell = Session.Hit (spawn.tank1.GetComponent<Tank1> ().Cartridge);
		s.Do ("wait 0.05");
		Assert.InRange (hp - car.hpCurrent, 5f, 5.2f);
		Assert.True (shell.isDestroyed);

		// After skill 4 is tapped, a bullet should again cost at most 0.2.
		s.Do ("tap Player.OnSkill4ButtonClick");
		hp = car.hpCurrent;
		Session.Hit (bullet);
		s.Do ("wait 0.05");
		Assert.InRange (hp - car.hpCurrent, 0f, 0.2f);

		// An obstacle and a tank together should add 1 + 3 to the score and 10 to fury.
		int score = GameManager._intance.score;
		float fury = car.furyCurrent;
		Session.Hit (spawn.obstacle1);
		Session.Hit (spawn.tank1);
		s.Do ("wait 0.05");
		Assert.Equal (score + 1 + 3, GameManager._intance.score);
		Assert.Equal (fury + 10, car.furyCurrent);

		// One point short of full fury, one more obstacle should turn super mode on and raise the
		// speed to 18.
		car.furyCurrent = car.furyTotal - 1;
		Session.Hit (spawn.obstacle2);
		s.Do ("wait 0.05");
		Assert.True (car.isSuper);
		Assert.Equal (18, GameManager._intance.speed);

		// Starting from 50 fuel, the box should add 20, minus up to 0.2 of drain, and show
		// "Oil+20".
		car.hpCurrent = hp = 50;
		Session.Hit (spawn.friendPlane.GetComponent<FriendPlane> ().HpBox);
		s.Do ("wait 0.05");
		Assert.InRange (car.hpCurrent - hp, 19.8f, 20f);
		Assert.Equal ("Oil+20", s.Screen () ["hintAddOil"]);

		// With two friend planes' boxes out, the second one lands on and scrolls with its own shadow.
		UnityEngine.Object.Instantiate (spawn.friendPlane);
		// The shadow is taken as the object listed right after the newest HpBox in Engine.Objects,
		// so this check depends on that order.
		s.Do ("wait 1.5");
		UnityEngine.Object.Instantiate (spawn.friendPlane);
		s.Do ("wait 3");
		var objects = Engine.Objects.ToList ();
		GameObject box = Engine.Components (typeof (HpBox)).Last ().gameObject, shadow = objects [objects.IndexOf (box) + 1];
		Assert.Equal ("HpBoxShadow", shadow.tag);
		Assert.InRange (box.transform.position.x - shadow.transform.position.x, -0.5f, 0.5f);
	}

	[Fact]
	public void SkillsFireOnTheirCooldownsAndLockedOnesGiveAHint ()
	{
		Session s = new Session ("Skill3Lv=1 Skill4Lv=1");
		s.StartRound ();
		// Two quick taps should create a single PlayerSkill1 and start an 8 s cooldown label.
		s.Do ("tap Player.OnSkill1ButtonClick", "tap Player.OnSkill1ButtonClick");
		Assert.Single (Engine.Components (typeof (PlayerSkill1)));
		Assert.Equal ("8.0", s.Screen () ["skill1CDText"]);
		s.Do ("tap Player.OnSkill2ButtonClick");
		Assert.Equal ("You should unlock the ZhaNiao Chariot first.", s.Screen () ["hint"]);

		// At 3.1 s, skills 3 and 4 fire together: speed 18, burning and shield on, both cooldowns
		// shown. 2.1 s later the speed should be back to 12 and the shield off.
		s.Do ("wait 3.1", "tap Player.OnSkill3ButtonClick", "tap Player.OnSkill4ButtonClick");
		Assert.Equal (18, GameManager._intance.speed);
		Assert.True (Player._instance.burning.activeSelf);
		Assert.True (Player._instance.shield.activeSelf);
		Assert.True (s.Shown ("skill3CDText") && s.Shown ("skill4CDText"));
		s.Do ("wait 2.1");
		Assert.Equal (12, GameManager._intance.speed);
		Assert.False (Player._instance.shield.activeSelf);

		// About 8.2 s after skill 1 fired, its cooldown label should be gone, and a new tap should
		// bring it back.
		s.Do ("wait 3");
		Assert.False (s.Shown ("skill1CDText"));
		s.Do ("tap Player.OnSkill1ButtonClick");
		Assert.True (s.Shown ("skill1CDText"));
	}

	[Fact]
	public void ATaskCountsProgressAndPaysFuelAndScoreOrTimesOut ()
	{
		Session s = new Session ();
		s.StartRound ();
		Player car = Player._instance;
		// TaskResultArray holds each id from 0 to 11 once. Swapping id 1 into slot 0 before
		// Task1GetData makes it the first task.
		Assert.Equal (Enumerable.Range (0, 12), car.TaskResultArray.OrderBy (id => id));
		// Slot 1 gets the "hit an obstacle" task (id 1) through the game's own loader.
		int at = System.Array.IndexOf (car.TaskResultArray, 1);
		(car.TaskResultArray [0], car.TaskResultArray [at]) = (car.TaskResultArray [at], car.TaskResultArray [0]);
		car.Task1GetData ();
		s.Do ("wait 0.05");
		Assert.Equal ("0/1", s.Screen () ["task1Schedule"]);

		int score = GameManager._intance.score;
		car.hpCurrent = 50;
		float hp = car.hpCurrent;
		// Hitting an obstacle completes the task (state 2): score gains 1 plus a reward of 5, and
		// fuel gains 5 minus drain. About 1 s later the next task loads with state 1.
		Session.Hit (SpawnElement._instance.obstacle1);
		s.Do ("wait 0.05");
		Assert.Equal (2, car.task1State);
		Assert.Equal (score + 1 + 5, GameManager._intance.score);
		Assert.InRange (car.hpCurrent - hp, 4.8f, 5f);
		Assert.Equal ("Oil+5,Score+5", s.Screen () ["hintAddOil"]);
		s.Do ("wait 1.05");
		Assert.Equal (1, car.task1Index);
		Assert.Equal (1, car.task1State);

		// Letting task 2's timer run out should set state 3 and show "?", and about 2 s later task
		// 5 starts.
		car.task2CurrentTime = 0.01f;
		s.Do ("wait 0.05");
		Assert.Equal (3, car.task2State);
		Assert.Equal ("?", s.Screen () ["task2Schedule"]);
		s.Do ("wait 2.05");
		Assert.Equal (5, car.task2Index);
		Assert.Equal (1, car.task2State);
	}

	[Fact]
	public void BeatingTheBossOfRound101ClearsItAndShowsTheWinAndTheEndMenu ()
	{
		Session s = new Session ("MaxOil=400");
		s.StartRound ();
		// After 30.1 s the danger text shows and regular spawning stops; 2 s later a Boss1 with 5
		// hp exists.
		s.Do ("wait 30.1");
		Assert.True (s.Shown ("dangerText"));
		Assert.False (SpawnElement._instance.createMonster);
		s.Do ("wait 2");
		Boss1 boss = Session.Find<Boss1> ();
		Assert.NotNull (boss);
		Assert.Equal (5, boss.Boss1Hp);

		// A boss at 1 hp placed on the car should be destroyed within one 0.05 s step, which wins
		// the round and saves Round101 as 1.
		boss.Boss1Hp = 1;
		boss.transform.position = Player._instance.transform.position;
		s.Do ("wait 0.05");
		Assert.True (boss.gameObject.isDestroyed);
		Assert.True (s.Shown ("winText"));
		Assert.True (GameManager._intance.isWin);
		Assert.Equal (1, PlayerPrefs.GetInt ("Round101"));
		int score = GameManager._intance.score;
		// 2.1 s after the win, the reward line should read as the score followed by "+50".
		s.Do ("wait 2.1");
		Assert.Equal (score + "+50", s.Screen () ["rewardText"]);
		Assert.True (GameManager._intance.restartButton.activeSelf);
		Assert.False (GameManager._intance.viewAdButton.activeSelf);
	}

	[Fact]
	public void RunningOutOfFuelLosesSavesTheHighScoreAndShowsTheMenuLater ()
	{
		Session s = new Session ();
		s.StartRound ();
		s.Do ("wait 0.5");
		// From 0.2 fuel, 0.2 s of drain should end the round: ChoicePAUSE state, a leaderboard
		// line, and the score saved as a float.
		Player._instance.hpCurrent = 0.2f;
		string said = s.Do ("wait 0.2");
		int score = GameManager._intance.score;
		Assert.True (s.Shown ("loseText"));
		Assert.Equal (GameManager.GAMESTATE_ChoicePAUSE, GameManager._intance.GameState);
		Assert.Contains ("[leaderboard] YOUR_LEADERBOARD_ID score " + score, said);
		Assert.Equal (score, PlayerPrefs.GetFloat ("score"));
		Assert.False (s.Shown ("nowScoreText"));
		s.Do ("wait 2");
		Assert.Equal ("" + score, s.Screen () ["nowScoreText"]);
		Assert.Equal ("" + score, s.Screen () ["highScoreText"]);
		Assert.True (GameManager._intance.restartButton.activeSelf);
	}

	[Fact]
	public void TheEndMenuRevivesForWrenchesAndPaysTheRewardOnRestartOrEnd ()
	{
		// Twelve wrenches are saved, and the obstacle hit makes the score positive before the
		// first loss.
		Session s = new Session ("wrench=12");
		s.StartRound ();
		Session.Hit (SpawnElement._instance.obstacle1);
		s.Do ("wait 0.05");
		Player._instance.hpCurrent = 0.1f;
		s.Do ("wait 2.3");
		// The first revive costs 5 wrenches, leaving 7 in the field and in prefs, and refills fuel
		// to between 99 and 100.
		Assert.True (GameManager._intance.viewAdButton.activeSelf);
		Assert.Equal ("X 5", s.Screen () ["ReduceWrenchNumText"]);
		s.Do ("tap GameManager.ViewAds");
		Assert.Equal (7, GameFirstPage._intance.wrench);
		Assert.Equal (7, PlayerPrefs.GetInt ("wrench"));
		Assert.Equal (GameManager.GAMESTATE_PLAYING, GameManager._intance.GameState);
		Assert.InRange (Player._instance.hpCurrent, 99f, 100f);

		Player._instance.hpCurrent = 0.1f;
		s.Do ("wait 2.3");
		// The second revive is priced at 10; with 7 wrenches left, the button stays hidden.
		Assert.Equal ("X 10", s.Screen () ["ReduceWrenchNumText"]);
		Assert.False (GameManager._intance.viewAdButton.activeSelf);
		int score = GameManager._intance.score;
		Assert.True (score > 0);
		// ReStartGame2 should save the score as gold and reset the score to 0.
		s.Do ("tap GameManager.ReStartGame2", "wait 0.05");
		Assert.Equal (score, PlayerPrefs.GetInt ("gold"));
		Assert.Equal (0, GameManager._intance.score);

		Player._instance.hpCurrent = 0.1f;
		s.Do ("wait 2.3");
		int second = GameManager._intance.score;
		// End should pass through scene 1 at 0.5 s and reach scene 0 by 1.2 s. The gold label then
		// shows both rounds' scores summed, and only one Sound object remains.
		s.Do ("tap GameManager.End", "wait 0.5");
		Assert.Equal (1, Engine.ActiveScene);
		s.Do ("wait 0.7");
		Assert.Equal (0, Engine.ActiveScene);
		Assert.Equal ("" + (score + second), s.Screen () ["goldText"]);
		Assert.Single (Session.Tagged ("Sound"));
	}

	[Fact]
	public void PauseMusicRestartAndEscapeTwice ()
	{
		Session s = new Session ();
		s.StartRound ();
		// While paused, fuel should not drain; after the second tap resumes play, it drains again.
		s.Do ("tap GameManager.PauseGame");
		Assert.Equal (GameManager.GAMESTATE_PAUSE, GameManager._intance.GameState);
		float hp = Player._instance.hpCurrent;
		s.Do ("wait 1");
		Assert.Equal (hp, Player._instance.hpCurrent);
		s.Do ("tap GameManager.PauseGame", "wait 0.5");
		Assert.Equal (GameManager.GAMESTATE_PLAYING, GameManager._intance.GameState);
		Assert.True (Player._instance.hpCurrent < hp);

		AudioSource music = GameObject.FindGameObjectWithTag ("Sound").GetComponent<AudioSource> ();
		s.Do ("tap GameManager.MusicSwitch");
		Assert.False (music.isPlaying);
		s.Do ("tap GameManager.MusicSwitch");
		Assert.True (music.isPlaying);

		GameManager round = GameManager._intance;
		s.Do ("tap GameManager.ReStartGame");
		Assert.NotSame (round, GameManager._intance);
		Assert.Equal (1, Engine.ActiveScene);

		// A first Escape press should not quit; a second one should.
		s.Do ("wait 0.1", "key Escape 0.05");
		Assert.False (Engine.QuitRequested);
		s.Do ("key Escape 0.05");
		Assert.True (Engine.QuitRequested);
	}
}
