/*
 * Shows Vungle rewarded videos for wrenches or gold. A button records which reward was asked for
 * and starts an ad once the cooldown has run out. When the ad finishes, a completed view adds the
 * reward, saves it and refreshes three text fields, and a 15-second cooldown starts that Update
 * counts down.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 激励性广告
/// </summary>
public class VungleVideo : MonoBehaviour
{
    public static VungleVideo _intance;
    private float VideoCd;
    private int rewardId;//区分工具和金币
    #region 前置声明

    private static System.Action AdStartedEvent;
    private static System.Action<bool> AdPlayableEvent;
    private static System.Action<string> onLogEvent;

    #endregion
    // Use this for initialization
    void Start ()
    {
        _intance = this;
        Vungle.init("YOUR_ANDROID_APP_ID", "YOUR_IOS_APP_ID", "Test_Windows");
        rewardId = 0;
        initializeEventHandlers();
    }
	
	// Update is called once per frame
	void Update ()
    {
        // The play buttons do nothing until this cooldown reaches zero.
        if (VideoCd > 0)
        {
            VideoCd -= Time.deltaTime;
        }
    }
    /// <summary>
    /// Forwards the app's pause and resume to the Vungle SDK.
    /// </summary>
    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
            Vungle.onPause();
        else
            Vungle.onResume();
    }
    //扳手
    public void OnPlayVideoWrench()
    {
        if (VideoCd <= 0)
        {
            // The finish handler reads rewardId, so it must be set before the ad plays.
            rewardId = 1;
            Vungle.playAd(true, "RewardVideo",6);
        }
    }
    //金币
    public void OnPlayVideoGold()
    {
        if (VideoCd <= 0)
        {
            rewardId = 2;
            Vungle.playAd(true, "RewardVideo",6);
        }
    }
    #region Event Handling

    private void initializeEventHandlers()
    {
        // The started, playable and log handlers do nothing.
        Vungle.onAdStartedEvent += () =>
        {
        };
        Vungle.onAdFinishedEvent += (AdFinishedEventArgs args) =>
        {
            // An ad closed before its end gives nothing.
            if (!args.IsCompletedView)
                rewardId = 0;
            // The cooldown restarts even when nothing was given.
            if (VideoCd <= 0)
            {
                if (rewardId == 1)                  //工具按钮处广告奖励
                {
                    // The int Range excludes its top, so this gives 5 to 10 wrenches.
                    GameFirstPage._intance.wrench += UnityEngine.Random.Range(5,11);
                    GameFirstPage._intance.UpdateWrench(GameFirstPage._intance.wrench);
                    BallteAllocation._instance.wrench.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.wrench;
                    RoundsSelect._instance.wrench.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.wrench;
                    GameFirstPage._intance.wrenchText.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.wrench;
                    rewardId = 0;
                }
                if (rewardId == 2)                  //金币按钮处广告奖励
                {
                    // number runs from 1 to 100. Values 1 to 59 give 100 to 199 gold (59%), 60 to
                    // 89 give 200 to 299 (30%), 90 to 97 give 300 to 399 (8%), and 98 to 100 give
                    // 400 to 500 (3%).
                    int number = UnityEngine.Random.Range(1, 101);
                    if (number < 60)
                    {
                        GameFirstPage._intance.gold += UnityEngine.Random.Range(100, 200);
                    }
                    else if (number < 90)
                    {
                        GameFirstPage._intance.gold += UnityEngine.Random.Range(200, 300);
                    }
                    else if (number < 98)
                    {
                        GameFirstPage._intance.gold += UnityEngine.Random.Range(300,400);
                    }
                    else
                    {
                        GameFirstPage._intance.gold += UnityEngine.Random.Range(400, 501);
                    }
                    // The new total is passed to UpdateGold and then shown in the text fields of
                    // three screens.
                    GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
                    BallteAllocation._instance.gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
                    RoundsSelect._instance.gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
                    GameFirstPage._intance.goldText.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
                    rewardId = 0;
                }
                VideoCd = 15f;
            }
        };
        Vungle.adPlayableEvent += (bool adPlayable) =>
        {
        };
        Vungle.onLogEvent += (string log) =>
        {
        };
    }

    #endregion

}
