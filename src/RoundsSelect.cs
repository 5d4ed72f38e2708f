/*
 * Drives the round-selection screen: it shows the player's gold and wrench counts, lets the player
 * pick easy, normal or hard mode and one of three rounds, and then fades the camera out and loads
 * scene 1. Mode locks and per-round clear markers are read from progress flags on the
 * GameFirstPage singleton, with languageType 1 picking Chinese texts and any other value English.
 * selectedRound first holds the mode (1 to 3), and a round button turns it into a code such as
 * 203. A bottom banner ad is loaded hidden in Start and hidden again whenever the screen is left.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class RoundsSelect : MonoBehaviour
{
	/**
	 * 单例
	 */
	public static RoundsSelect _instance;

	public GameObject playerStartPage;
	public GameObject gold;
	public GameObject wrench;

	public GameObject roundAdsGold;
	public GameObject roundAdsWrench;
	/// <summary>
	/// Seconds left before the two ad buttons swap brightness; counts down in Update and restarts
	/// at 1.5.
	/// </summary>
	private float adsColorChangeInterval;
	/// <summary>
	/// Either 1 or -1; its sign decides which ad button is drawn at full brightness.
	/// </summary>
	private int adsColorValue = 1;

	public GameObject gold1Text;
	public GameObject gold2Text;
	public GameObject gold3Text;
	public GameObject Round1Button;
	public GameObject Round2Button;
	public GameObject Round3Button;

	public GameObject round1ClearCn;
	public GameObject round1ClearEn;
	public GameObject round2ClearCn;
	public GameObject round2ClearEn;
	public GameObject round3ClearCn;
	public GameObject round3ClearEn;

	public Button easyButton;
	public Button normalButton;
	public Button hardButton;

	/// <summary>
	/// Index 0 marks the selected mode button and index 1 the unselected ones.
	/// </summary>
	public Sprite[] buttonSprite;

	public GameObject hint;
	/// <summary>
	/// Seconds the lock hint stays up; while it is zero or less, Update hides the hint and
	/// re-enables the normal and hard buttons every frame.
	/// </summary>
	public float hintTime;

	/// <summary>
	/// Mode 1, 2 or 3 until a round button is pressed, then mode times 100 plus the round number,
	/// so mode 2 and round 3 give 203.
	/// </summary>
	public int selectedRound;

	#region for google ads
	private BannerView bannerView;
	private InterstitialAd ad2;
	
	private string adUnitId2 = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
	#endregion

	// Use this for initialization
	void Start ()
	{
		_instance = this;
		// The screen starts hidden right after registering the singleton.
		this.gameObject.SetActive(false);

		// The banner is requested now but stays hidden until ShowInterstitialAd2 shows it.
		bannerView = new BannerView(adUnitId2, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
		bannerView.Hide();
	}

	void Update ()
	{
		if (hintTime > 0)
		{
			hintTime -= Time.deltaTime;
		}
		else
		{
			hint.SetActive(false);
			normalButton.enabled = true;
			hardButton.enabled = true;
		}
		if (adsColorChangeInterval > 0)
		{
			adsColorChangeInterval -= Time.deltaTime;
		}
		else
		{
			// Flipping the sign every 1.5 seconds makes the two ad buttons blink in turn.
			adsColorChangeInterval = 1.5f;
			adsColorValue *= -1;
		}
		// The gold button is at full colour when the sign is positive and dimmed to 0.7 otherwise;
		// the wrench button below gets the opposite, so exactly one of them is lit.
		roundAdsGold.GetComponent<Image>().color = new Color((adsColorValue > 0) ? 1.0f : 0.7f, (adsColorValue > 0) ? 1.0f : 0.7f, (adsColorValue > 0) ? 1.0f : 0.7f, 1.0f);
		roundAdsWrench.GetComponent<Image>().color = new Color((adsColorValue > 0) ? 0.7f : 1.0f, (adsColorValue > 0) ? 0.7f : 1.0f, (adsColorValue > 0) ? 0.7f : 1.0f, 1.0f);
	}

	/**
	 * 显示游戏选择页面
	 */
	public void ShowUI()
	{
		gold.GetComponent<Text>().text = "" + GameFirstPage._intance.gold;
		wrench.GetComponent<Text>().text = "" + GameFirstPage._intance.wrench;
		playerStartPage.SetActive(false);
		// Opening the screen always resets it to easy mode.
		Initial();
	}

	// 播放广告
	public void ShowInterstitialAd2()
	{
		bannerView.Show();
	}

	// 初始化数据
	public void Initial()
	{
		// A nonzero flag marks the round cleared: the marker in the chosen language is shown and
		// the other hidden, and both are hidden when the round is not cleared. The same pattern
		// repeats for each round and mode.
		if (GameFirstPage._intance.Round101 != 0)
		{
			if (GameFirstPage._intance.languageType == 1)
			{
				round1ClearCn.SetActive(true);
				round1ClearEn.SetActive(false);
			}
			else
			{
				round1ClearCn.SetActive(false);
				round1ClearEn.SetActive(true);
			}
		}
		else
		{
			round1ClearCn.SetActive(false);
			round1ClearEn.SetActive(false);
		}

		if (GameFirstPage._intance.Round102 != 0)
		{
			if (GameFirstPage._intance.languageType == 1)
			{
				round2ClearCn.SetActive(true);
				round2ClearEn.SetActive(false);
			}
			else
			{
				round2ClearCn.SetActive(false);
				round2ClearEn.SetActive(true);
			}
		}
		else
		{
			round2ClearCn.SetActive(false);
			round2ClearEn.SetActive(false);
		}

		if (GameFirstPage._intance.Round103 != 0)
		{
			if (GameFirstPage._intance.languageType == 1)
			{
				round3ClearCn.SetActive(true);
				round3ClearEn.SetActive(false);
			}
			else
			{
				round3ClearCn.SetActive(false);
				round3ClearEn.SetActive(true);
			}
		}
		else
		{
			round3ClearCn.SetActive(false);
			round3ClearEn.SetActive(false);
		}

		// Easy-mode clear bonuses are 50, 60 and 70 for rounds one to three.
		gold1Text.GetComponent<Text>().text = (GameFirstPage._intance.languageType == 1) ? "通关奖励：" + 50 : "Bonus:  " + 50;
		gold2Text.GetComponent<Text>().text = (GameFirstPage._intance.languageType == 1) ? "通关奖励：" + 60 : "Bonus:  " + 60;
		gold3Text.GetComponent<Text>().text = (GameFirstPage._intance.languageType == 1) ? "通关奖励：" + 70 : "Bonus:  " + 70;

		selectedRound = 1;
		// Zeroing the timer lets the next Update hide any lock hint and re-enable the normal and
		// hard buttons.
		hintTime = 0;
		this.easyButton.GetComponent<Image>().sprite = buttonSprite[0];
		this.normalButton.GetComponent<Image>().sprite = buttonSprite[1];
		this.hardButton.GetComponent<Image>().sprite = buttonSprite[1];

	}

	// 简单按钮
	public void OnEasyButton()
	{
		Initial();
	}

	// 普通按钮
	public void OnNormalButton()
	{
		// Normal mode opens only when the three easy flags sum to at least 3; otherwise a
		// three-second hint appears and the normal button stays disabled until the timer runs out.
		if (GameFirstPage._intance.Round101 + GameFirstPage._intance.Round102 + GameFirstPage._intance.Round103 < 3)
		{
			hintTime = 3;
			hint.SetActive(true);
			hint.GetComponent<Text>().text = (GameFirstPage._intance.languageType == 1) ? "通关所有简单关卡才能开启普通模式" : "You should win all the easy challenges first.";
			normalButton.enabled = false;
			hardButton.enabled = true;
		}
		else
		{
			this.easyButton.GetComponent<Image>().sprite = buttonSprite[1];
			this.normalButton.GetComponent<Image>().sprite = buttonSprite[0];
			this.hardButton.GetComponent<Image>().sprite = buttonSprite[1];

			if (GameFirstPage._intance.Round201 != 0)
			{
				if (GameFirstPage._intance.languageType == 1)
				{
					round1ClearCn.SetActive(true);
					round1ClearEn.SetActive(false);
				}
				else
				{
					round1ClearCn.SetActive(false);
					round1ClearEn.SetActive(true);
				}
			}
			else
			{
				round1ClearCn.SetActive(false);
				round1ClearEn.SetActive(false);
			}
			
			if (GameFirstPage._intance.Round202 != 0)
			{
				if (GameFirstPage._intance.languageType == 1)
				{
					round2ClearCn.SetActive(true);
					round2ClearEn.SetActive(false);
				}
				else
				{
					round2ClearCn.SetActive(false);
					round2ClearEn.SetActive(true);
				}
			}
			else
			{
				round2ClearCn.SetActive(false);
				round2ClearEn.SetActive(false);
			}
			
			if (GameFirstPage._intance.Round203 != 0)
			{
				if (GameFirstPage._intance.languageType == 1)
				{
					round3ClearCn.SetActive(true);
					round3ClearEn.SetActive(false);
				}
				else
				{
					round3ClearCn.SetActive(false);
					round3ClearEn.SetActive(true);
				}
			}
			else
			{
				round3ClearCn.SetActive(false);
				round3ClearEn.SetActive(false);
			}

			// Normal-mode bonuses are 100, 110 and 120.
			gold1Text.GetComponent<Text>().text = (GameFirstPage._intance.languageType == 1) ? "通关奖励：" + 100 : "Bonus:  " + 100;
			gold2Text.GetComponent<Text>().text = (GameFirstPage._intance.languageType == 1) ? "通关奖励：" + 110 : "Bonus:  " + 110;
			gold3Text.GetComponent<Text>().text = (GameFirstPage._intance.languageType == 1) ? "通关奖励：" + 120 : "Bonus:  " + 120;
			selectedRound = 2;
		}
	}
	
	// 噩梦按钮
	public void OnHardButton()
	{
		// Hard mode checks only the three normal-mode flags.
		if (GameFirstPage._intance.Round201 + GameFirstPage._intance.Round202 + GameFirstPage._intance.Round203 < 3)
		{
			hintTime = 3;
			hint.SetActive(true);
			hint.GetComponent<Text>().text = (GameFirstPage._intance.languageType == 1) ? "通关所有普通关卡才能开启噩梦模式" : "You should win all the normal challenges first.";
			hardButton.enabled = false;
			normalButton.enabled = true;
		}
		else
		{
			this.easyButton.GetComponent<Image>().sprite = buttonSprite[1];
			this.normalButton.GetComponent<Image>().sprite = buttonSprite[1];
			this.hardButton.GetComponent<Image>().sprite = buttonSprite[0];
			
			if (GameFirstPage._intance.Round301 != 0)
			{
				if (GameFirstPage._intance.languageType == 1)
				{
					round1ClearCn.SetActive(true);
					round1ClearEn.SetActive(false);
				}
				else
				{
					round1ClearCn.SetActive(false);
					round1ClearEn.SetActive(true);
				}
			}
			else
			{
				round1ClearCn.SetActive(false);
				round1ClearEn.SetActive(false);
			}

			if (GameFirstPage._intance.Round302 != 0)
			{
				if (GameFirstPage._intance.languageType == 1)
				{
					round2ClearCn.SetActive(true);
					round2ClearEn.SetActive(false);
				}
				else
				{
					round2ClearCn.SetActive(false);
					round2ClearEn.SetActive(true);
				}
			}
			else
			{
				round2ClearCn.SetActive(false);
				round2ClearEn.SetActive(false);
			}

			if (GameFirstPage._intance.Round303 != 0)
			{
				if (GameFirstPage._intance.languageType == 1)
				{
					round3ClearCn.SetActive(true);
					round3ClearEn.SetActive(false);
				}
				else
				{
					round3ClearCn.SetActive(false);
					round3ClearEn.SetActive(true);
				}
			}
			else
			{
				round3ClearCn.SetActive(false);
				round3ClearEn.SetActive(false);
			}

			// Hard-mode bonuses are 160, 180 and 200.
			gold1Text.GetComponent<Text>().text = (GameFirstPage._intance.languageType == 1) ? "通关奖励：" + 160 : "Bonus:  " + 160;
			gold2Text.GetComponent<Text>().text = (GameFirstPage._intance.languageType == 1) ? "通关奖励：" + 180 : "Bonus:  " + 180;
			gold3Text.GetComponent<Text>().text = (GameFirstPage._intance.languageType == 1) ? "通关奖励：" + 200 : "Bonus:  " + 200;
			selectedRound = 3;
		}
	}
	
	// 第1关
	public void OnRound1Button()
	{
		// Turns the mode into a round code, so mode 3 becomes 301; a value already past 3 is left
		// unchanged by the default case.
		switch (selectedRound)
		{
		case 1:
			selectedRound = 101;
			break;
		case 2:
			selectedRound = 201;
			break;
		case 3:
			selectedRound = 301;
			break;
		default:
			break;
		}
		// Each round button hides the banner and then starts the same fade.
		bannerView.Hide();
		StartToGame();
	}

	// 第2关
	public void OnRound2Button()
	{
		switch (selectedRound)
		{
		case 1:
			selectedRound = 102;
			break;
		case 2:
			selectedRound = 202;
			break;
		case 3:
			selectedRound = 302;
			break;
		default:
			break;
		}
		bannerView.Hide();
		StartToGame();
	}
	
	// 第3关
	public void OnRound3Button()
	{
		switch (selectedRound)
		{
		case 1:
			selectedRound = 103;
			break;
		case 2:
			selectedRound = 203;
			break;
		case 3:
			selectedRound = 303;
			break;
		default:
			break;
		}
		bannerView.Hide();
		StartToGame();
	}
	
	// 关闭按鈕点击事件  
	public void OnCloseButton()
	{	
		// Refreshes the first page's tips and resource display before that page becomes visible
		// again.
		GameFirstPage._intance.ShowTips();
		GameFirstPage._intance.ShowResource();
		this.gameObject.SetActive(false);
		playerStartPage.SetActive(true);
		bannerView.Hide();
	}

	public void StartToGame()
	{
		// Adds the iTween fade overlay that CameraFadeTo animates; the callback names below are
		// looked up on this GameObject.
		iTween.CameraFadeAdd();
		Hashtable args = new Hashtable();
		args.Add("amount", 10);
		args.Add("time", 1f);
		args.Add("delay", 0.1f);
		args.Add("easeType", iTween.EaseType.easeInQuad);
		args.Add("loopType", "none");

		args.Add("onstart", "AnimationStart");
		args.Add("onstartparams", 5f);
		args.Add("onstarttarget", this.gameObject);

		// AnimationEnd runs when the one-second fade, started after a 0.1 second delay, finishes.
		args.Add("oncomplete", "AnimationEnd");
		args.Add("oncompleteparams", "end");
		args.Add("oncompletetarget", this.gameObject);
		
		args.Add("onupdate", "AnimationUpdate");
		args.Add("onupdatetarget", this.gameObject);
		args.Add("onupdateparams", true);
		iTween.CameraFadeTo(args);
	}
	
	public void AnimationStart()
	{

	}

	public void AnimationEnd()
	{
		// Loads the scene at build index 1, with selectedRound still holding the chosen round code
		// on this component.
		SceneManager.LoadScene(1);
	}
}
