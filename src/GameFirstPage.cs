/*
 * Holds the player's saved progress and the start page's gold and wrench display. Awake reads each
 * value from PlayerPrefs into the public fields and publishes the instance. Start shows the counts
 * and begins loading the first interstitial ad. Update hides the tip once its countdown ends. The
 * Update* methods write PlayerPrefs and leave the fields alone, so when a value changes, the field
 * and the saved value both need setting.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

/// <summary>
/// Start page: loads the saved progress from PlayerPrefs in Awake, so every other script can read
/// it through _intance from its Start on. Each Update* method saves one value under its own name.
/// </summary>
public class GameFirstPage : MonoBehaviour {

	/// <summary>
	/// Set in Awake, so it is null before the first Awake. With more than one instance, it points
	/// to the last one awoken.
	/// </summary>
	public static GameFirstPage _intance;

	public int gold;																//金币
	public int wrench;																//扳手
	public int MaxOil;																//油量上限
	public int BaseFury;															//初始怒气
	public int Acceleration;														//加速度
	public int RoleId;
	public int CarId;
	public int Role1Lv, Role2Lv, Role3Lv, Role4Lv;
	public int Car1Lv, Car2Lv, Car3Lv, Car4Lv;
	public int Skill1Lv, Skill2Lv, Skill3Lv, Skill4Lv;
	public float Skill1CD;
	public float Skill2CD;
	public float Skill3LastTime;
	public float Skill4LastTime;
	public int Round101, Round102, Round103;
	public int Round201, Round202, Round203;
	public int Round301, Round302, Round303;

	/// <summary>
	/// 1 for Chinese, 2 for any other system language.
	/// </summary>
	public int languageType;
	/// <summary>
	/// Wheel speed of the showcase cars; PlayerShow and PlayerBattleShow set it to 20 or 12.
	/// </summary>
	public float showSpeed;

	/// <summary>
	/// goldText and wrenchText must carry a Text, which ShowResource writes from Start on.
	/// </summary>
	public GameObject goldText;
	public GameObject wrenchText;
	public GameObject tips;
	/// <summary>
	/// Seconds left before Update hides tips. At 0 or below, tips is hidden on every frame.
	/// </summary>
	public float tipsTime;

	#region for google ads
	private InterstitialAd interstitial;
	private string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
	#endregion
	private string leaderBoardId = "YOUR_LEADERBOARD_ID";

	void Awake () {
		_intance = this;
		// New-player defaults: driver 1, chariot 1 and skill 1 at level 1, everything else locked.
		gold = PlayerPrefs.GetInt ("gold", 0);
		wrench = PlayerPrefs.GetInt ("wrench", 0);
		// MaxOil and Acceleration start at 100 when nothing is saved.
		MaxOil = PlayerPrefs.GetInt ("MaxOil", 100);
		BaseFury = PlayerPrefs.GetInt ("BaseFury", 0);
		Acceleration = PlayerPrefs.GetInt ("Acceleration", 100);
		RoleId = PlayerPrefs.GetInt ("RoleId", 1);
		CarId = PlayerPrefs.GetInt ("CarId", 1);
		Role1Lv = PlayerPrefs.GetInt ("Role1Lv", 1);
		Role2Lv = PlayerPrefs.GetInt ("Role2Lv", 0);
		Role3Lv = PlayerPrefs.GetInt ("Role3Lv", 0);
		Role4Lv = PlayerPrefs.GetInt ("Role4Lv", 0);
		Car1Lv = PlayerPrefs.GetInt ("Car1Lv", 1);
		Car2Lv = PlayerPrefs.GetInt ("Car2Lv", 0);
		Car3Lv = PlayerPrefs.GetInt ("Car3Lv", 0);
		Car4Lv = PlayerPrefs.GetInt ("Car4Lv", 0);
		Skill1Lv = PlayerPrefs.GetInt ("Skill1Lv", 1);
		Skill2Lv = PlayerPrefs.GetInt ("Skill2Lv", 0);
		Skill3Lv = PlayerPrefs.GetInt ("Skill3Lv", 0);
		Skill4Lv = PlayerPrefs.GetInt ("Skill4Lv", 0);
		// With nothing saved, the two cooldowns start at 8 and the two last-time values at 2.
		Skill1CD = PlayerPrefs.GetFloat ("Skill1CD", 8f);
		Skill2CD = PlayerPrefs.GetFloat ("Skill2CD", 8f);
		Skill3LastTime = PlayerPrefs.GetFloat ("Skill3LastTime", 2f);
		Skill4LastTime = PlayerPrefs.GetFloat ("Skill4LastTime", 2f);
		Round101 = PlayerPrefs.GetInt ("Round101", 0);
		Round102 = PlayerPrefs.GetInt ("Round102", 0);
		Round103 = PlayerPrefs.GetInt ("Round103", 0);
		Round201 = PlayerPrefs.GetInt ("Round201", 0);
		Round202 = PlayerPrefs.GetInt ("Round202", 0);
		Round203 = PlayerPrefs.GetInt ("Round203", 0);
		Round301 = PlayerPrefs.GetInt ("Round301", 0);
		Round302 = PlayerPrefs.GetInt ("Round302", 0);
		Round303 = PlayerPrefs.GetInt ("Round303", 0);
		// Only SystemLanguage.Chinese gives 1; every other language gives 2.
		languageType = Application.systemLanguage == SystemLanguage.Chinese ? 1 : 2;
		// Not saved: it is reset to 12 on each Awake.
		showSpeed = 12;
	}

	void Start () {
		// Shows the loaded counts, then starts loading the first interstitial so that
		// ShowInterstitialAd has one ready.
		ShowResource ();
		RequestInterstitial ();
	}

	void Update () {
		// Counts down by frame time while positive, so tips must be set. At 60 frames a second,
		// ShowTips's 3 seconds last about 180 frames.
		if (tipsTime > 0) {
			tipsTime -= Time.deltaTime;
		} else {
			tips.SetActive (false);
		}
	}

	//显示金币和扳手
	public void ShowResource () {
		// Concatenating with an empty string turns the number into text: a gold of 250 shows
		// "250".
		goldText.GetComponent<Text> ().text = string.Empty + gold;
		wrenchText.GetComponent<Text> ().text = string.Empty + wrench;
	}

	//提示显示3秒
	public void ShowTips () {
		// Calling this again while the tip shows restarts the countdown at 3.
		tipsTime = 3;
		tips.SetActive (true);
	}

	// 插屏广告：已加载时播放，然后请求下一条
	public void ShowInterstitialAd () {
		// An ad is shown only if it has loaded. Either way a new one is requested, which replaces
		// the old object.
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
		}
		RequestInterstitial ();
	}

	private void RequestInterstitial () {
		// Each call builds a new ad object and starts its load.
		interstitial = new InterstitialAd (adUnitId);
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}

	public void OnAddScoreToLeaderBorad (long score) {
		// The outcome passed to the callback is ignored.
		Social.ReportScore (score, leaderBoardId, (bool success) => { });
	}

	/// <summary>
	/// Writes PlayerPrefs only. UpdateGold(50) leaves the gold field unchanged until the next Awake
	/// reads 50 back.
	/// </summary>
	public void UpdateGold (int gold) { PlayerPrefs.SetInt ("gold", gold); }
	public void UpdateWrench (int wrench) { PlayerPrefs.SetInt ("wrench", wrench); }
	public void UpdateMaxOil (int MaxOil) { PlayerPrefs.SetInt ("MaxOil", MaxOil); }
	public void UpdateBaseFury (int BaseFury) { PlayerPrefs.SetInt ("BaseFury", BaseFury); }
	public void UpdateAcceleration (int Acceleration) { PlayerPrefs.SetInt ("Acceleration", Acceleration); }
	public void UpdateRoleId (int RoleId) { PlayerPrefs.SetInt ("RoleId", RoleId); }
	public void UpdateCarId (int CarId) { PlayerPrefs.SetInt ("CarId", CarId); }
	public void UpdateRole1Lv (int Role1Lv) { PlayerPrefs.SetInt ("Role1Lv", Role1Lv); }
	public void UpdateRole2Lv (int Role2Lv) { PlayerPrefs.SetInt ("Role2Lv", Role2Lv); }
	public void UpdateRole3Lv (int Role3Lv) { PlayerPrefs.SetInt ("Role3Lv", Role3Lv); }
	public void UpdateRole4Lv (int Role4Lv) { PlayerPrefs.SetInt ("Role4Lv", Role4Lv); }
	public void UpdateCar1Lv (int Car1Lv) { PlayerPrefs.SetInt ("Car1Lv", Car1Lv); }
	public void UpdateCar2Lv (int Car2Lv) { PlayerPrefs.SetInt ("Car2Lv", Car2Lv); }
	public void UpdateCar3Lv (int Car3Lv) { PlayerPrefs.SetInt ("Car3Lv", Car3Lv); }
	public void UpdateCar4Lv (int Car4Lv) { PlayerPrefs.SetInt ("Car4Lv", Car4Lv); }
	public void UpdateSkill1Lv (int Skill1Lv) { PlayerPrefs.SetInt ("Skill1Lv", Skill1Lv); }
	public void UpdateSkill2Lv (int Skill2Lv) { PlayerPrefs.SetInt ("Skill2Lv", Skill2Lv); }
	public void UpdateSkill3Lv (int Skill3Lv) { PlayerPrefs.SetInt ("Skill3Lv", Skill3Lv); }
	public void UpdateSkill4Lv (int Skill4Lv) { PlayerPrefs.SetInt ("Skill4Lv", Skill4Lv); }
	public void UpdateSkill1CD (float Skill1CD) { PlayerPrefs.SetFloat ("Skill1CD", Skill1CD); }
	public void UpdateSkill2CD (float Skill2CD) { PlayerPrefs.SetFloat ("Skill2CD", Skill2CD); }
	public void UpdateSkill3LastTime (float Skill3LastTime) { PlayerPrefs.SetFloat ("Skill3LastTime", Skill3LastTime); }
	public void UpdateSkill4LastTime (float Skill4LastTime) { PlayerPrefs.SetFloat ("Skill4LastTime", Skill4LastTime); }
	public void UpdateRound101 (int Round101) { PlayerPrefs.SetInt ("Round101", Round101); }
	public void UpdateRound201 (int Round201) { PlayerPrefs.SetInt ("Round201", Round201); }
	public void UpdateRound301 (int Round301) { PlayerPrefs.SetInt ("Round301", Round301); }
}
