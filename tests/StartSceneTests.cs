/*
 * Tests for scene 0: each test builds a Session, optionally seeded with a space-separated
 * key=value save string, language or saved prefs file, and drives it with text commands ("open",
 * "tap", "wait", "gui", "pause", "print"). It then checks the static singletons
 * (GameFirstPage._intance, RoundsSelect._instance, GameManager._intance), on-screen text and
 * logged lines. Building a new Session from an earlier one's prefs file stands for a restart, so
 * persistence is checked by comparing values before and after.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Scene 0: the start page, upgrades, round select, reward videos, ads, analytics.</summary>
public class StartSceneTests
{
	[Fact]
	public void StartPageLoadsProgressWithNewPlayerDefaultsAndStartsTheMusicOnce ()
	{
		Session s = new Session ();
		Assert.Equal ("0", s.Screen () ["goldText"]);
		Assert.Equal ("0", s.Screen () ["wrenchText"]);
		GameFirstPage page = GameFirstPage._intance;
		// New-player defaults in this order: max oil, fury, acceleration, chosen driver and
		// chariot ids, then the levels of driver 1, chariot 1, skill 1, driver 2 and skill 2.
		Assert.Equal (new object[] { 100, 0, 100, 1, 1, 1, 1, 1, 0, 0 },
			new object[] { page.MaxOil, page.BaseFury, page.Acceleration, page.RoleId, page.CarId, page.Role1Lv, page.Car1Lv, page.Skill1Lv, page.Role2Lv, page.Skill2Lv });
		// Skills 1 and 2 start with an 8-second cooldown, and skills 3 and 4 with a 2-second
		// duration.
		Assert.Equal (new[] { 8f, 8f, 2f, 2f }, new[] { page.Skill1CD, page.Skill2CD, page.Skill3LastTime, page.Skill4LastTime });

		PlayerShow show = Session.Find<PlayerShow> ();
		Vector3 before = show.transform.position;
		// After 2.2 seconds the showcase car has left its starting position.
		s.Do ("wait 2.2");
		Assert.NotEqual (before, show.transform.position);
		// The showcase car shakes in place, however long the page stays open.
		s.Do ("wait 3");
		// Each axis must stay within 0.0051 of the original position after 5.2 seconds in all, so
		// the shake never drifts.
		Assert.InRange (show.transform.position.x - show.CarOriginalPosition.x, -0.0051f, 0.0051f);
		Assert.InRange (show.transform.position.y - show.CarOriginalPosition.y, -0.0051f, 0.0051f);
		Assert.True (show.car1whee1.GetComponent<Animator> ().parameters.ContainsKey ("direction"));

		GameObject music = GameObject.FindGameObjectWithTag ("Sound");
		Assert.True (music.GetComponent<AudioSource> ().isPlaying);
		s.StartRound ();
		// Starting a round adds no second Sound object, so the same music object keeps playing
		// across the scene change.
		Assert.Same (music, Assert.Single (Session.Tagged ("Sound")));

		// Seeded values reach the screen, and a cleared-round flag comes back as an int field.
		Session saved = new Session ("gold=250 wrench=3 Round101=1");
		Assert.Equal ("250", saved.Screen () ["goldText"]);
		Assert.Equal ("3", saved.Screen () ["wrenchText"]);
		Assert.Equal (1, GameFirstPage._intance.Round101);
	}

	[Fact]
	public void UpgradesCostTheLevelPriceRefuseShortGoldAndSurviveARestart ()
	{
		Session s = new Session ("gold=8000");
		s.Do ("open BallteAllocation");
		// Opening the upgrade page hides the start page's gold text, and closing it shows the text
		// again.
		Assert.False (s.Shown ("goldText"));
		Assert.Equal ("Max Oil: 100", s.Screen () ["MaxOil"]);
		// The preview car shakes in place too.
		s.Do ("wait 3");
		PlayerBattleShow preview = PlayerBattleShow._intance;
		Assert.InRange (preview.transform.position.x - preview.CarOriginalPosition.x, -0.0051f, 0.0051f);
		Assert.InRange (preview.transform.position.y - preview.CarOriginalPosition.y, -0.0051f, 0.0051f);
		// Driver 1 from level 1 to 5: 1000 + 1500 + 2000 + 3000 (lv 4 pays Max(0,1)*500 extra).
		s.Do ("tap BallteAllocation.OnRole1UpButtonClick", "tap BallteAllocation.OnRole1UpButtonClick",
			"tap BallteAllocation.OnRole1UpButtonClick", "tap BallteAllocation.OnRole1UpButtonClick");
		Assert.Equal (5, GameFirstPage._intance.Role1Lv);
		// 8000 - (1000 + 1500 + 2000 + 3000) = 500 gold left.
		Assert.Equal ("500", s.Screen () ["gold"]);
		Assert.Equal ("Lv.5", s.Screen () ["Role1LvText"]);
		// Four driver-1 levels raise max oil from 100 to 140, 10 per level.
		Assert.Equal ("Max Oil: 140", s.Screen () ["MaxOil"]);
		// A fifth tap changes neither the level nor the 500 gold.
		s.Do ("tap BallteAllocation.OnRole1UpButtonClick");
		Assert.Equal (5, GameFirstPage._intance.Role1Lv);
		Assert.Equal (500, GameFirstPage._intance.gold);

		// Unlocking a chariot unlocks its skill; choosing it saves CarId and redraws the preview.
		s.Do ("tap BallteAllocation.OnChariotButton", "tap BallteAllocation.OnChariot2UpButtonClick", "tap BallteAllocation.OnChariotButton2Click");
		// Unlocking chariot 2 costs the last 500 gold and sets Car2Lv and Skill2Lv to 1. Choosing
		// the chariot then sets CarId to 2, and the preview swaps car 1's parts for car 2's.
		Assert.Equal (new[] { 1, 1, 2, 0 }, new[] { GameFirstPage._intance.Car2Lv, GameFirstPage._intance.Skill2Lv, GameFirstPage._intance.CarId, GameFirstPage._intance.gold });
		Assert.True (PlayerBattleShow._intance.car2Part1.activeSelf);
		Assert.False (PlayerBattleShow._intance.car1Part1.activeSelf);
		s.Do ("tap BallteAllocation.OnCloseButton");
		Assert.True (s.Shown ("goldText"));
		// Closing the page shows tips that hide themselves after about three seconds.
		Assert.True (GameFirstPage._intance.tips.activeSelf);
		s.Do ("wait 3.1");
		Assert.False (GameFirstPage._intance.tips.activeSelf);

		new Session (prefsFile: s.prefs);
		GameFirstPage page = GameFirstPage._intance;
		// Levels, chosen chariot, gold and the derived max oil all come back from the saved prefs.
		Assert.Equal (new[] { 5, 150, 1, 1, 2, 0 }, new[] { page.Role1Lv, page.MaxOil, page.Car2Lv, page.Skill2Lv, page.CarId, page.gold });
	}

	[Fact]
	public void SkillLevelsShortenTheCooldownOrLengthenTheDurationAndLockedOnesSayWhy ()
	{
		Session s = new Session ("gold=2000 Skill3Lv=1");
		s.Do ("open BallteAllocation", "tap BallteAllocation.OnSkillsButton", "tap BallteAllocation.OnSkill2UpButtonClick");
		// Skill 2 belongs to a locked chariot, so tapping its upgrade shows a reason instead of
		// charging gold.
		Assert.Equal ("You should unlock the ZhaNiao Chariot first.", s.Screen () ["Description"]);
		s.Do ("tap BallteAllocation.OnSkill1UpButtonClick", "tap BallteAllocation.OnSkill3UpButtonClick");
		// Both upgrades together use all 2000 gold: one skill-1 level cuts its cooldown from 8 to
		// 7.5, and skill 3, seeded at level 1, now lasts longer than 2 seconds.
		Assert.Equal (7.5f, GameFirstPage._intance.Skill1CD);
		Assert.True (GameFirstPage._intance.Skill3LastTime > 2f);
		Assert.Equal (0, GameFirstPage._intance.gold);
		new Session (prefsFile: s.prefs);
		// The shortened cooldown and the new skill-3 level both survive a restart.
		Assert.Equal (7.5f, GameFirstPage._intance.Skill1CD);
		Assert.Equal (2, GameFirstPage._intance.Skill3Lv);
	}

	[Fact]
	public void FuryAndAccelerationUpgradesAreSavedWithTheirLevel ()
	{
		Session s = new Session ("gold=3000");
		s.Do ("open BallteAllocation", "tap BallteAllocation.OnRole2UpButtonClick",
			"tap BallteAllocation.OnRole2UpButtonClick", "tap BallteAllocation.OnRole2UpButtonClick");
		Assert.Equal (3, GameFirstPage._intance.Role2Lv);

		Session restarted = new Session (prefsFile: s.prefs);
		restarted.Do ("open BallteAllocation");
		// After three driver-2 levels the reloaded stats read fury 5, acceleration 105 and max oil
		// 110.
		Assert.Equal ("Initial Fury: 5", restarted.Screen () ["BaseFury"]);
		Assert.Equal ("Acceleration: 105", restarted.Screen () ["Acceleration"]);
		Assert.Equal ("Max Oil: 110", restarted.Screen () ["MaxOil"]);

		// The other drivers' and chariots' first three levels: what they raise is what is saved.
		foreach (string who in new[] { "Role3", "Role4", "Chariot2", "Chariot3", "Chariot4" }) {
			Session bought = new Session ("gold=3000");
			string up = "tap BallteAllocation.On" + who + "UpButtonClick";
			bought.Do ("open BallteAllocation", up, up, up);
			Assert.Equal (0, GameFirstPage._intance.gold);
			int[] stats = { GameFirstPage._intance.BaseFury, GameFirstPage._intance.Acceleration };
			new Session (prefsFile: bought.prefs);
			Assert.Equal (stats, new[] { GameFirstPage._intance.BaseFury, GameFirstPage._intance.Acceleration });
		}
	}

	[Fact]
	public void RoundSelectGatesTiersAndTurnsARoundButtonIntoARoundId ()
	{
		Session s = new Session ("Round101=1");
		s.Do ("open RoundsSelect");
		Assert.Equal ("Bonus:  50", s.Screen () ["gold1Text"]);
		// Round101 is saved, so only the easy tier's first round is marked cleared.
		Assert.True (Session.Find<RoundsSelect> ().round1ClearEn.activeSelf);
		Assert.False (Session.Find<RoundsSelect> ().round2ClearEn.activeSelf);
		s.Do ("tap RoundsSelect.OnNormalButton");
		// The normal tier stays locked until every easy round is won. The hint also disables the
		// button and keeps the selected round at 1 until it hides about three seconds later.
		Assert.Equal ("You should win all the easy challenges first.", s.Screen () ["hint"]);
		Assert.False (RoundsSelect._instance.normalButton.enabled);
		Assert.Equal (1, RoundsSelect._instance.selectedRound);
		s.Do ("wait 3.1");
		Assert.False (s.Shown ("hint"));
		Assert.True (RoundsSelect._instance.normalButton.enabled);

		s.Do ("tap RoundsSelect.OnRound3Button", "wait 0.5");
		// Round 3 in tier 1 gives id 103 (tier × 100 + round). The scene change follows between
		// 0.5 and 1.2 seconds after the tap.
		Assert.Equal (103, RoundsSelect._instance.selectedRound);
		Assert.Equal (0, Engine.ActiveScene);
		s.Do ("wait 0.7");
		Assert.Equal (1, Engine.ActiveScene);
	}

	[Fact]
	public void TheHardTierShowsWhatGameManagerPaysInBothLanguages ()
	{
		// The bonus labels differ only in their language prefix, so the same numbers are checked
		// under both locales.
		foreach (var (language, prefix) in new[] { ("en_US.UTF-8", "Bonus:  "), ("zh_CN.UTF-8", "通关奖励：") }) {
			Session s = new Session ("Round101=1 Round102=1 Round103=1 Round201=1 Round202=1 Round203=1", language: language);
			s.Do ("open RoundsSelect", "tap RoundsSelect.OnNormalButton");
			Assert.Equal (prefix + 110, s.Screen () ["gold2Text"]);
			s.Do ("tap RoundsSelect.OnHardButton");
			// The hard tier pays 160, 180 and 200, and the normal tier's second round pays 110.
			Assert.Equal (new[] { prefix + 160, prefix + 180, prefix + 200 }, new[] { "gold1Text", "gold2Text", "gold3Text" }.Select (n => s.Screen () [n]));
			s.Do ("tap RoundsSelect.OnRound2Button", "wait 1.2");
			// The bonus shown on the button is the one GameManager holds after loading hard round
			// 2.
			Assert.Equal (180, GameManager._intance.bonus);
		}
	}

	[Fact]
	public void RewardVideosGrantGoldOrWrenchesOncePerCooldownOnEveryPage ()
	{
		Session s = new Session ();
		string said = s.Do ("tap VungleVideo.OnPlayVideoGold", "wait 0.1");
		Assert.Contains ("[vungle] ad finished", said);
		int gold = GameFirstPage._intance.gold;
		// A finished gold video grants 100 to 500 gold, and the new total shows on the start,
		// upgrade and round-select pages.
		Assert.InRange (gold, 100, 500);
		Assert.Equal ("" + gold, s.Screen () ["goldText"]);
		Assert.Equal ("" + gold, BallteAllocation._instance.gold.GetComponent<UnityEngine.UI.Text> ().text);
		Assert.Equal ("" + gold, RoundsSelect._instance.gold.GetComponent<UnityEngine.UI.Text> ().text);

		s.Do ("tap VungleVideo.OnPlayVideoWrench", "wait 14");
		// A wrench video tapped 14 seconds after the gold video is refused, so both video kinds
		// share one cooldown.
		Assert.Equal (0, GameFirstPage._intance.wrench);
		s.Do ("wait 1.1", "tap VungleVideo.OnPlayVideoWrench", "wait 0.1");
		// After 1.1 more seconds the wrench video pays 5 to 10 wrenches and leaves gold unchanged.
		Assert.InRange (GameFirstPage._intance.wrench, 5, 10);
		Assert.Equal (gold, GameFirstPage._intance.gold);
		Assert.Equal ("" + GameFirstPage._intance.wrench, s.Screen () ["wrenchText"]);

		// A video closed before its end gives nothing.
		int wrench = GameFirstPage._intance.wrench;
		// Makes the next ad close before its end.
		Vungle.closeNextAd = true;
		Assert.Contains ("[vungle] ad closed", s.Do ("wait 15", "tap VungleVideo.OnPlayVideoWrench", "wait 0.1"));
		Assert.Equal (wrench, GameFirstPage._intance.wrench);

		// Pause and resume are passed on to the video SDK.
		Assert.Contains ("[vungle] paused", s.Do ("pause"));
		Assert.Contains ("[vungle] resumed", s.Do ("resume"));
	}

	[Fact]
	public void TheRoundPageShowsItsBannerAndPauseAndRestartShowInterstitials ()
	{
		Session s = new Session ();
		// The round page shows a banner, and entering a round hides it.
		Assert.Contains ("[ads] banner shown", s.Do ("open RoundsSelect", "tap RoundsSelect.ShowInterstitialAd2"));
		Assert.Contains ("[ads] banner hidden", s.Do ("tap RoundsSelect.OnRound1Button", "wait 1.2"));
		Assert.Contains ("[ads] interstitial shown", s.Do ("tap GameManager.PauseGame"));
		// A second pause resumes the game, so the restart tap that follows shows its own
		// interstitial.
		s.Do ("tap GameManager.PauseGame");
		Assert.Contains ("[ads] interstitial shown", s.Do ("tap GameManager.ReStartGame"));
	}

	[Fact]
	public void TheAnalyticsExampleStartsASessionAndSendsLevelEvents ()
	{
		Session s = new Session ();
		// The analytics session is started while the Session is built, before any command.
		Assert.Contains ("[umeng] session started (App Store)", Engine.Lines);
		Assert.Contains ("[umeng] start level your level name", s.Do ("gui StartLevel"));
		Assert.Contains ("[umeng] finish level your level name", s.Do ("gui FinishLevel"));
		// An idle frame sends no analytics events, only the two GUI buttons do.
		Assert.DoesNotContain ("[umeng]", s.Do ("wait 0.1"));
	}

	[Fact]
	public void TheHostSaysWhatItCannotDoAndGoesOn ()
	{
		Session s = new Session ();
		// Bad taps, drags without a joystick and unknown verbs return a message instead of
		// throwing, so the session goes on.
		Assert.StartsWith ("can't do that: tap GameFirstPage.Nothing", s.Do ("tap GameFirstPage.Nothing"));
		Assert.StartsWith ("can't do that: drag 1 0 1 (no joystick", s.Do ("drag 1 0 1"));
		Assert.StartsWith ("unknown command: jump", s.Do ("jump"));
		Assert.Equal ("GameFirstPage.goldText.activeSelf = True\n", s.Do ("print GameFirstPage.goldText.activeSelf").Replace ("\r", ""));
	}
}
