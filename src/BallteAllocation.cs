/*
 * Runs a pre-battle allocation panel with three tabs: drivers, chariots and skills. Each tab has
 * four items, and gold raises each item from level 0 to level 10. All game state the panel reads
 * or changes lives on the GameFirstPage._intance singleton: gold, item levels, the selected role
 * and car ids, stat totals, skill timings and languageType. Each change is written back through
 * the matching Update method, and then the visible texts are refreshed. ShowUI opens the panel on
 * the driver tab through Initial, and OnChariotButton and OnSkillsButton swap tabs by toggling
 * every item and upgrade button of all three tabs. The upgrade handlers share one cost rule and
 * swap between locked, upgradable and maxed picture pairs, while Update pulses the two ad images
 * against each other.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every inspector field below must be assigned in the scene. Start and the tab methods call
/// GetComponent and SetActive on these fields directly, and the first unassigned field they reach
/// throws.
/// </summary>
public class BallteAllocation : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, and other scripts reach the panel through it. It stays null until Start
    /// has run. Start only runs if the object is active when the scene loads, and Start then
    /// deactivates it straight away.
    /// </summary>
    public static BallteAllocation _instance;
    /// <summary>
    /// The three tab buttons below share the sprite pair in buttonSprite. The selected tab gets
    /// element 0 and the other two get element 1.
    /// </summary>
    public GameObject roleButton;
    public GameObject chariotButton;
    public GameObject skillButton;
    /// <summary>
    /// Needs at least two sprites. Index 0 marks the active tab and index 1 the inactive ones;
    /// Initial, OnChariotButton and OnSkillsButton each assign all three tabs.
    /// </summary>
    public Sprite[] buttonSprite;
    /// <summary>
    /// Hidden while the panel is open (ShowUI) and shown again by OnCloseButton.
    /// </summary>
    public GameObject playerStartPage;
    /// <summary>
    /// OnCloseButton activates the title that matches languageType and leaves the other one
    /// untouched.
    /// </summary>
    public GameObject TitleCn;
    public GameObject TitleEn;
    /// <summary>
    /// Player preview object. Start and OnCloseButton hide it; ShowUI shows it and then refreshes
    /// it through PlayerBattleShow.
    /// </summary>
    public GameObject player;
    /// <summary>
    /// One text shared by every tab, click and upgrade handler, so whichever handler ran last
    /// decides what it says. Tab switches reset it to item 1 of the new tab.
    /// </summary>
    public GameObject Description;
    /// <summary>
    /// The three stat readouts are filled in ShowUI and rewritten by each upgrade that changes that
    /// stat. Each reads the total back from GameFirstPage after the increment.
    /// </summary>
    public GameObject MaxOil;
    public GameObject BaseFury;
    public GameObject Acceleration;
    /// <summary>
    /// Gold readout, rewritten after every purchase. The wrench readout below is only written in
    /// ShowUI.
    /// </summary>
    public GameObject gold;
    public GameObject wrench;
    /// <summary>
    /// These two images alternate between full and dimmed brightness in Update, so one of them is
    /// always highlighted.
    /// </summary>
    public GameObject allocationAdsGold;
    public GameObject allocationAdsWrench;
    /// <summary>
    /// Seconds left before the next brightness swap. It starts at 0, so the first Update swaps
    /// immediately and restarts the 1.5 second countdown.
    /// </summary>
    private float adsColorChangeInterval;
    /// <summary>
    /// Holds +1 or -1. Update multiplies it by -1 on each swap, and its sign picks which ad image
    /// is bright.
    /// </summary>
    private int adsColorValue = 1;

    /// <summary>
    /// Cost labels next to the four upgrade buttons. Start only positions them; their text is not
    /// written here.
    /// </summary>
    public GameObject goldTex1, goldTex2, goldTex3, goldTex4;
    /// <summary>
    /// Display names set once in Start from languageType. A later language change does not update
    /// them while this object lives.
    /// </summary>
    public GameObject role2Name, car1Name, car2Name, car3Name, car4Name, skill1Name, skill2Name, skill3Name, skill4Name;

    /// <summary>
    /// Groups of four per tab: item buttons, upgrade buttons, level and cost texts. Lock overlays
    /// exist for items 2 to 4 and are shown while the level is 0. The picture pairs are 1/2 for
    /// locked, 3/4 for upgradable and 5/6 for maxed. The odd member of each pair is used when
    /// languageType is 1, the even one otherwise. Item 1 of each tab has only pairs 3 to 6.
    /// </summary>
    public GameObject RoleButton1, RoleButton2, RoleButton3, RoleButton4,
        Role1UpButton, Role2UpButton, Role3UpButton, Role4UpButton,
        ChariotButton1, ChariotButton2, ChariotButton3, ChariotButton4,
        Chariot1UpButton, Chariot2UpButton, Chariot3UpButton, Chariot4UpButton,
        SkillButton1, SkillButton2, SkillButton3, SkillButton4,
        Skill1UpButton, Skill2UpButton, Skill3UpButton, Skill4UpButton,
        Role1LvText, Role1UpGoldText, Role2LvText, Role2UpGoldText, Role3LvText, Role3UpGoldText,
        Role4LvText, Role4UpGoldText, Chariot1LvText, Chariot1UpGoldText, Chariot2LvText, Chariot2UpGoldText, Chariot3LvText, Chariot3UpGoldText,
        Chariot4LvText, Chariot4UpGoldText, Skill1LvText, Skill1UpGoldText, Skill2LvText, Skill2UpGoldText, Skill3LvText, Skill3UpGoldText,
        Skill4LvText, Skill4UpGoldText,role2Lock,role3Lock,role4Lock,
        car2Lock,car3Lock,car4Lock,
        skill2Lock,skill3Lock,skill4Lock,
        role1UpPic3,role1UpPic4,role1UpPic5,role1UpPic6,
        role2UpPic1,role2UpPic2,role2UpPic3,role2UpPic4,role2UpPic5,role2UpPic6,
        role3UpPic1,role3UpPic2,role3UpPic3,role3UpPic4,role3UpPic5,role3UpPic6,
        role4UpPic1,role4UpPic2,role4UpPic3,role4UpPic4,role4UpPic5,role4UpPic6,
        car1UpPic3,car1UpPic4,car1UpPic5,car1UpPic6,
        car2UpPic1,car2UpPic2,car2UpPic3,car2UpPic4,car2UpPic5,car2UpPic6,
        car3UpPic1,car3UpPic2,car3UpPic3,car3UpPic4,car3UpPic5,car3UpPic6,
        car4UpPic1,car4UpPic2,car4UpPic3,car4UpPic4,car4UpPic5,car4UpPic6,
        skill1UpPic3,skill1UpPic4,skill1UpPic5,skill1UpPic6,
        skill2UpPic1,skill2UpPic2,skill2UpPic3,skill2UpPic4,skill2UpPic5,skill2UpPic6,
        skill3UpPic1,skill3UpPic2,skill3UpPic3,skill3UpPic4,skill3UpPic5,skill3UpPic6,
        skill4UpPic1,skill4UpPic2,skill4UpPic3,skill4UpPic4,skill4UpPic5,skill4UpPic6;

    public int realGold;
    /// <summary>
    /// Runs once when the scene starts. It publishes the singleton, hides the panel and the
    /// preview, lays out the buttons for the screen height, and writes the localized item names.
    /// </summary>
    void Start()
    {
        // Has to run before the panel deactivates itself, or _instance would stay null. Scripts
        // that open the panel through _instance depend on it.
        _instance = this;
        // The panel starts hidden, and ShowUI does not reactivate this object itself. Whatever
        // opens the panel has to activate it before or after calling ShowUI.
        gameObject.SetActive(false);
        player.SetActive(false);
        // Taller screens get a tighter grid. With heights above 1242 the columns are 190 apart
        // starting at x 120; otherwise they are 200 apart starting at x 150. For example, column 3
        // sits at 500 or 550.
        if (Screen.height > 1242)
        {
            // Item buttons share the row at y 220 and upgrade buttons the row at y 90. All three
            // tabs use the same four columns, so whichever tab is visible lines up.
            RoleButton1.GetComponent<RectTransform>().anchoredPosition = new Vector3(120, 220, 0);
            RoleButton2.GetComponent<RectTransform>().anchoredPosition = new Vector3(310, 220, 0);
            RoleButton3.GetComponent<RectTransform>().anchoredPosition = new Vector3(500, 220, 0);
            RoleButton4.GetComponent<RectTransform>().anchoredPosition = new Vector3(690, 220, 0);
            Role1UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(120, 90, 0);
            Role2UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(310, 90, 0);
            Role3UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(500, 90, 0);
            Role4UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(690, 90, 0);

            ChariotButton1.GetComponent<RectTransform>().anchoredPosition = new Vector3(120, 220, 0);
            ChariotButton2.GetComponent<RectTransform>().anchoredPosition = new Vector3(310, 220, 0);
            ChariotButton3.GetComponent<RectTransform>().anchoredPosition = new Vector3(500, 220, 0);
            ChariotButton4.GetComponent<RectTransform>().anchoredPosition = new Vector3(690, 220, 0);
            Chariot1UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(120, 90, 0);
            Chariot2UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(310, 90, 0);
            Chariot3UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(500, 90, 0);
            Chariot4UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(690, 90, 0);

            SkillButton1.GetComponent<RectTransform>().anchoredPosition = new Vector3(120, 220, 0);
            SkillButton2.GetComponent<RectTransform>().anchoredPosition = new Vector3(310, 220, 0);
            SkillButton3.GetComponent<RectTransform>().anchoredPosition = new Vector3(500, 220, 0);
            SkillButton4.GetComponent<RectTransform>().anchoredPosition = new Vector3(690, 220, 0);
            Skill1UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(120, 90, 0);
            Skill2UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(310, 90, 0);
            Skill3UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(500, 90, 0);
            Skill4UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(690, 90, 0);

            // Each cost label sits 40 to the right of its upgrade button, at y 50. For example,
            // the first label is at 160 against the button's 120.
            goldTex1.GetComponent<RectTransform>().anchoredPosition = new Vector3(160, 50, 0);
            goldTex2.GetComponent<RectTransform>().anchoredPosition = new Vector3(350, 50, 0);
            goldTex3.GetComponent<RectTransform>().anchoredPosition = new Vector3(540, 50, 0);
            goldTex4.GetComponent<RectTransform>().anchoredPosition = new Vector3(730, 50, 0);
        }

        else
        {
            // The same grid as above with the wider spacing: columns at 150, 350, 550 and 750.
            RoleButton1.GetComponent<RectTransform>().anchoredPosition = new Vector3(150, 220, 0);
            RoleButton2.GetComponent<RectTransform>().anchoredPosition = new Vector3(350, 220, 0);
            RoleButton3.GetComponent<RectTransform>().anchoredPosition = new Vector3(550, 220, 0);
            RoleButton4.GetComponent<RectTransform>().anchoredPosition = new Vector3(750, 220, 0);
            Role1UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(150, 90, 0);
            Role2UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(350, 90, 0);
            Role3UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(550, 90, 0);
            Role4UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(750, 90, 0);

            ChariotButton1.GetComponent<RectTransform>().anchoredPosition = new Vector3(150, 220, 0);
            ChariotButton2.GetComponent<RectTransform>().anchoredPosition = new Vector3(350, 220, 0);
            ChariotButton3.GetComponent<RectTransform>().anchoredPosition = new Vector3(550, 220, 0);
            ChariotButton4.GetComponent<RectTransform>().anchoredPosition = new Vector3(750, 220, 0);
            Chariot1UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(150, 90, 0);
            Chariot2UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(350, 90, 0);
            Chariot3UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(550, 90, 0);
            Chariot4UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(750, 90, 0);

            SkillButton1.GetComponent<RectTransform>().anchoredPosition = new Vector3(150, 220, 0);
            SkillButton2.GetComponent<RectTransform>().anchoredPosition = new Vector3(350, 220, 0);
            SkillButton3.GetComponent<RectTransform>().anchoredPosition = new Vector3(550, 220, 0);
            SkillButton4.GetComponent<RectTransform>().anchoredPosition = new Vector3(750, 220, 0);
            Skill1UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(150, 90, 0);
            Skill2UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(350, 90, 0);
            Skill3UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(550, 90, 0);
            Skill4UpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(750, 90, 0);

            // Labels keep the same 40 offset in this layout: 190 against 150 for the first column.
            goldTex1.GetComponent<RectTransform>().anchoredPosition = new Vector3(190, 50, 0);
            goldTex2.GetComponent<RectTransform>().anchoredPosition = new Vector3(390, 50, 0);
            goldTex3.GetComponent<RectTransform>().anchoredPosition = new Vector3(590, 50, 0);
            goldTex4.GetComponent<RectTransform>().anchoredPosition = new Vector3(790, 50, 0);
        }

        // languageType 1 picks the Chinese string and any other value picks English. This rule
        // holds for every localized text in the class.
        role2Name.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "渣渣鸟" : "ZhaZhaNiao");
        car1Name.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "冲锋战车" : "Charging Chariot ");
        car2Name.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "渣鸟战车" : "ZhaNiao Chariot");
        car3Name.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "燃烧战车" : "Burning Chariot");
        car4Name.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "萤光战车" : "Fluorescent Chariot");
        skill1Name.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "冲锋飞弹" : "Charging Missile");
        skill2Name.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "渣鸟飞弹" : "ZhaNiao Missile");
        skill3Name.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "燃烧冲锋" : "Burning Charge");
        skill4Name.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "萤光护盾" : "Fluorescent Shield");
    }

    /// <summary>
    /// Runs every frame even while the panel is hidden, because Update only stops when the object
    /// is inactive. That pause is the case until something reactivates the panel.
    /// </summary>
    void Update()
    {
        //报警
        if (adsColorChangeInterval > 0)
        {
            // Counts the timer down by the frame time. It can drop below zero; the swap happens on
            // the next frame, so each phase lasts about 1.5 seconds plus one frame.
            adsColorChangeInterval -= Time.deltaTime;
        }
        else
        {
            // Restarts the countdown and flips the sign. Trace: the first frame sees 0, sets 1.5
            // and turns +1 into -1, so gold starts dimmed and wrench starts bright.
            adsColorChangeInterval = 1.5f;
            adsColorValue *= -1;
        }
        // A positive sign gives the gold image full white (1,1,1,1) and a negative one dims it to
        // 0.7 grey. Alpha stays 1 either way.
        allocationAdsGold.GetComponent<Image>().color = new Color((adsColorValue > 0) ? 1 : 0.7f, (adsColorValue > 0) ? 1 : 0.7f, (adsColorValue > 0) ? 1 : 0.7f, 1);
        // Uses the inverse mapping of the gold image, so exactly one of the two images is bright
        // at any moment.
        allocationAdsWrench.GetComponent<Image>().color = new Color((adsColorValue > 0) ? 0.7f : 1, (adsColorValue > 0) ? 0.7f : 1, (adsColorValue > 0) ? 0.7f : 1, 1);
        
    }
    /// <summary>
    /// Opens the panel content. It shows and refreshes the player preview, hides the start page,
    /// fills the resource and stat readouts from GameFirstPage, and ends in Initial so the driver
    /// tab is active.
    /// </summary>
    public void ShowUI()
    {
        // The preview must be active before PlayerBattleShow.RoleInitial runs on the next
        // statement, so the order of these two calls matters.
        player.SetActive(true);
        //车身，文本。。。
        PlayerBattleShow._intance.RoleInitial();
        //显示UI
        playerStartPage.SetActive(false);
        // Concatenating with string.Empty turns the numeric gold and wrench values into text.
        gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
        wrench.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.wrench;
        // Stat lines keep a full-width colon and a space for Chinese and an ASCII colon for
        // English. The upgrade handlers rebuild these lines in the same form.
        MaxOil.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil);
        BaseFury.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury);
        Acceleration.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration);
        // Resets the tab sprites, the button visibility and the Description to the driver tab.
        Initial();
    }
    /// <summary>
    /// Closes the panel and returns to the start page. ShowTips runs first, then the panel and
    /// preview are hidden and the start page, title, resource display and PlayerShow preview are
    /// restored.
    /// </summary>
    public void OnCloseButton()
    {
        // Called before the panel is deactivated, so ShowTips still runs while this object is
        // active.
        GameFirstPage._intance.ShowTips();
        gameObject.SetActive(false);
        player.SetActive(false);
        playerStartPage.SetActive(true);
        // Only the title for the current language is switched on here. The other title keeps
        // whatever state it had.
        if (GameFirstPage._intance.languageType == 1)
        {
            TitleCn.SetActive(true);
        }
        else { TitleEn.SetActive(true); }
        // Lets the start page show gold or wrench values that changed through purchases made here.
        GameFirstPage._intance.ShowResource();
        // Refreshes the start-page preview so that a role or car chosen in this panel shows there
        // as well.
        PlayerShow._intance.RoleInitial();
    }
    /// <summary>
    /// The driver tab button simply rebuilds the driver tab. Initial does all the work, including
    /// the sprite swap.
    /// </summary>
    public void OnRoleButton()
    {
        Initial();
    }
    #region 车体分配界面按钮
    /// <summary>
    /// Switches to the chariot tab. It swaps the tab sprites, shows only the chariot buttons, works
    /// out each chariot's picture state, cost and level text, and previews chariot 1 in
    /// Description.
    /// </summary>
    public void OnChariotButton()
    {
        // Only the chariot tab gets the selected sprite at index 0.
        roleButton.GetComponent<Image>().sprite = buttonSprite[1];
        chariotButton.GetComponent<Image>().sprite = buttonSprite[0];
        skillButton.GetComponent<Image>().sprite = buttonSprite[1];

        // The driver and skill buttons are hidden explicitly because the three tabs share the same
        // grid positions.
        RoleButton1.SetActive(false);
        RoleButton2.SetActive(false);
        RoleButton3.SetActive(false);
        RoleButton4.SetActive(false);
        Role1UpButton.SetActive(false);
        Role2UpButton.SetActive(false);
        Role3UpButton.SetActive(false);
        Role4UpButton.SetActive(false);

        // Turns on all four chariot buttons and their upgrade buttons, whatever each chariot's
        // level is.
        ChariotButton1.SetActive(true);
        ChariotButton2.SetActive(true);
        ChariotButton3.SetActive(true);
        ChariotButton4.SetActive(true);
        Chariot1UpButton.SetActive(true);
        Chariot2UpButton.SetActive(true);
        Chariot3UpButton.SetActive(true);
        Chariot4UpButton.SetActive(true);

        SkillButton1.SetActive(false);
        SkillButton2.SetActive(false);
        SkillButton3.SetActive(false);
        SkillButton4.SetActive(false);
        Skill1UpButton.SetActive(false);
        Skill2UpButton.SetActive(false);
        Skill3UpButton.SetActive(false);
        Skill4UpButton.SetActive(false);

        //车体一升级按钮消失状态计算
        if (GameFirstPage._intance.Car1Lv == 0)
        {
            // Chariot 1 has no lock overlay or locked pictures, so level 0 only shows the unlock
            // price. The cost rule is Max(0, Lv - 3) * 500 + Lv * 500 + 500, which at level 0
            // gives 0 + 0 + 500 = 500.
            Chariot1UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car1Lv - 3) * 500 + GameFirstPage._intance.Car1Lv * 500 + 500);
        }
        else if (GameFirstPage._intance.Car1Lv == 10)
        {
            // At level 10 the upgradable pair is hidden and the maxed pair for the current
            // language is shown.
            car1UpPic3.SetActive(false);
            car1UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                car1UpPic5.SetActive(true);
                car1UpPic6.SetActive(false);
            }
            else
            {
                car1UpPic5.SetActive(false);
                car1UpPic6.SetActive(true);
            }
            // A dash replaces the price at the cap, because the upgrade handlers refuse anything
            // at level 10.
            Chariot1UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            // Levels 1 to 9 show the upgradable pair. Trace for the cost below: level 4 costs 500
            // + 2000 + 500 = 3000, and level 9 costs 3000 + 4500 + 500 = 8000.
            car1UpPic5.SetActive(false);
            car1UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                car1UpPic3.SetActive(true);
                car1UpPic4.SetActive(false);
            }
            else
            {
                car1UpPic3.SetActive(false);
                car1UpPic4.SetActive(true);
            }
            Chariot1UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car1Lv - 3) * 500 + GameFirstPage._intance.Car1Lv * 500 + 500);
        }
        // The level label is written after the branch for every level, including 0 and 10.
        Chariot1LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Car1Lv;
        //车体二升级按钮消失状态计算
        if (GameFirstPage._intance.Car2Lv == 0)
        {
            // Locked state for chariot 2: both the upgradable and the maxed pairs are hidden
            // before the locked pair is chosen by language.
            car2UpPic3.SetActive(false);
            car2UpPic4.SetActive(false);
            car2UpPic5.SetActive(false);
            car2UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                car2UpPic1.SetActive(true);
                car2UpPic2.SetActive(false);
            }
            else
            {
                car2UpPic1.SetActive(false);
                car2UpPic2.SetActive(true);
            }
            // The lock overlay is visible only at level 0. The two other branches hide it, so
            // reopening the tab after an unlock clears it.
            car2Lock.SetActive(true);
            // Shows the unlock price of 500, the same value the upgrade handler checks against
            // gold.
            Chariot2UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car2Lv - 3) * 500 + GameFirstPage._intance.Car2Lv * 500 + 500);
        }
        else if (GameFirstPage._intance.Car2Lv == 10)
        {
            // The maxed state hides both the locked and the upgradable pairs, so only pair 5/6
            // remains.
            car2UpPic1.SetActive(false);
            car2UpPic2.SetActive(false);
            car2UpPic3.SetActive(false);
            car2UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                car2UpPic5.SetActive(true);
                car2UpPic6.SetActive(false);
            }
            else
            {
                car2UpPic5.SetActive(false);
                car2UpPic6.SetActive(true);
            }
            // Hidden here as well, in case this is the first time the tab is built after the
            // chariot reached the cap.
            car2Lock.SetActive(false);
            Chariot2UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            // The upgradable state hides the locked and maxed pairs and then shows pair 3/4 by
            // language.
            car2UpPic1.SetActive(false);
            car2UpPic2.SetActive(false);
            car2UpPic5.SetActive(false);
            car2UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                car2UpPic3.SetActive(true);
                car2UpPic4.SetActive(false);
            }
            else
            {
                car2UpPic3.SetActive(false);
                car2UpPic4.SetActive(true);
            }
            car2Lock.SetActive(false);
            // This is the price of the next level. For example, level 2 costs 0 + 1000 + 500 =
            // 1500.
            Chariot2UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car2Lv - 3) * 500 + GameFirstPage._intance.Car2Lv * 500 + 500);
        }
        Chariot2LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Car2Lv;
        //车体三升级按钮消失状态计算
        if (GameFirstPage._intance.Car3Lv == 0)
        {
            // Chariots 3 and 4 repeat chariot 2's three-way state logic with their own fields.
            car3UpPic3.SetActive(false);
            car3UpPic4.SetActive(false);
            car3UpPic5.SetActive(false);
            car3UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                car3UpPic1.SetActive(true);
                car3UpPic2.SetActive(false);
            }
            else
            {
                car3UpPic1.SetActive(false);
                car3UpPic2.SetActive(true);
            }
            car3Lock.SetActive(true);
            Chariot3UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car3Lv - 3) * 500 + GameFirstPage._intance.Car3Lv * 500 + 500);
        }
        else if (GameFirstPage._intance.Car3Lv == 10)
        {
            car3UpPic1.SetActive(false);
            car3UpPic2.SetActive(false);
            car3UpPic3.SetActive(false);
            car3UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                car3UpPic5.SetActive(true);
                car3UpPic6.SetActive(false);
            }
            else
            {
                car3UpPic5.SetActive(false);
                car3UpPic6.SetActive(true);
            }
            car3Lock.SetActive(false);
            Chariot3UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            car3UpPic1.SetActive(false);
            car3UpPic2.SetActive(false);
            car3UpPic5.SetActive(false);
            car3UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                car3UpPic3.SetActive(true);
                car3UpPic4.SetActive(false);
            }
            else
            {
                car3UpPic3.SetActive(false);
                car3UpPic4.SetActive(true);
            }
            car3Lock.SetActive(false);
            Chariot3UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car3Lv - 3) * 500 + GameFirstPage._intance.Car3Lv * 500 + 500);
        }
        Chariot3LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Car3Lv;
        //车体四升级按钮消失状态计算
        if (GameFirstPage._intance.Car4Lv == 0)
        {
            car4UpPic3.SetActive(false);
            car4UpPic4.SetActive(false);
            car4UpPic5.SetActive(false);
            car4UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                car4UpPic1.SetActive(true);
                car4UpPic2.SetActive(false);
            }
            else
            {
                car4UpPic1.SetActive(false);
                car4UpPic2.SetActive(true);
            }
            car4Lock.SetActive(true);
            Chariot4UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car4Lv - 3) * 500 + GameFirstPage._intance.Car4Lv * 500 + 500);
        }
        else if (GameFirstPage._intance.Car4Lv == 10)
        {
            car4UpPic1.SetActive(false);
            car4UpPic2.SetActive(false);
            car4UpPic3.SetActive(false);
            car4UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                car4UpPic5.SetActive(true);
                car4UpPic6.SetActive(false);
            }
            else
            {
                car4UpPic5.SetActive(false);
                car4UpPic6.SetActive(true);
            }
            car4Lock.SetActive(false);
            Chariot4UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            car4UpPic1.SetActive(false);
            car4UpPic2.SetActive(false);
            car4UpPic5.SetActive(false);
            car4UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                car4UpPic3.SetActive(true);
                car4UpPic4.SetActive(false);
            }
            else
            {
                car4UpPic3.SetActive(false);
                car4UpPic4.SetActive(true);
            }
            car4Lock.SetActive(false);
            Chariot4UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car4Lv - 3) * 500 + GameFirstPage._intance.Car4Lv * 500 + 500);
        }
        Chariot4LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Car4Lv;

        //文本计算
        if (GameFirstPage._intance.Car1Lv == 0)
        {
            // The tab opens previewing chariot 1. At level 0 it shows the unlock effect, which is
            // +10 maximum oil, matching what OnChariot1UpButtonClick adds at level 1.
            Description.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "解锁效果：油量上限+10" : "Unlock effect ：Max Oil +10");
        }
        else
        {
            // Every level from 1 to 9 previews the same +10 oil, because chariot 1 always grants
            // oil. Levels outside 0 to 10 leave Description unchanged.
            switch (GameFirstPage._intance.Car1Lv)
            {
                case 1:
                    Description.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10");
                    break;
                case 2:
                    Description.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10");
                    break;
                case 3:
                    Description.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10");
                    break;
                case 4:
                    Description.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10");
                    break;
                case 5:
                    Description.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10");
                    break;
                case 6:
                    Description.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10");
                    break;
                case 7:
                    Description.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10");
                    break;
                case 8:
                    Description.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10");
                    break;
                case 9:
                    Description.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10");
                    break;
                // Level 10 shows the max-level message instead of a next effect.
                case 10:
                    Description.GetComponent<Text>().text = ((GameFirstPage._intance.languageType == 1) ? "已达到最高等级" : "You've just reached the highest level.");
                    break;
            }
        }
    }
    #endregion 
    #region 技能分配界面按钮
    /// <summary>
    /// Switches to the skill tab. It swaps the sprites, shows only the skill buttons, sets each
    /// skill's pictures, cost and level text, and previews skill 1's timing in Description.
    /// </summary>
    public void OnSkillsButton()
    {
        // Only the skill tab uses the selected sprite at index 0 here.
        roleButton.GetComponent<Image>().sprite = buttonSprite[1];
        chariotButton.GetComponent<Image>().sprite = buttonSprite[1];
        skillButton.GetComponent<Image>().sprite = buttonSprite[0];

        RoleButton1.SetActive(false);
        RoleButton2.SetActive(false);
        RoleButton3.SetActive(false);
        RoleButton4.SetActive(false);
        Role1UpButton.SetActive(false);
        Role2UpButton.SetActive(false);
        Role3UpButton.SetActive(false);
        Role4UpButton.SetActive(false);

        ChariotButton1.SetActive(false);
        ChariotButton2.SetActive(false);
        ChariotButton3.SetActive(false);
        ChariotButton4.SetActive(false);
        Chariot1UpButton.SetActive(false);
        Chariot2UpButton.SetActive(false);
        Chariot3UpButton.SetActive(false);
        Chariot4UpButton.SetActive(false);

        // All skill buttons become visible even when the skill is still at level 0. The upgrade
        // handler itself rejects locked skills.
        SkillButton1.SetActive(true);
        SkillButton2.SetActive(true);
        SkillButton3.SetActive(true);
        SkillButton4.SetActive(true);
        Skill1UpButton.SetActive(true);
        Skill2UpButton.SetActive(true);
        Skill3UpButton.SetActive(true);
        Skill4UpButton.SetActive(true);

        //技能一
        if (GameFirstPage._intance.Skill1Lv == 0)
        {
            // At level 0 a skill shows a dash instead of a price, because skills cannot be bought
            // directly. The first chariot upgrade of the matching chariot raises the skill to
            // level 1.
            Skill1UpGoldText.GetComponent<Text>().text = "——";
        }
        else if (GameFirstPage._intance.Skill1Lv == 10)
        {
            // Skill 1 at the cap hides the upgradable pair and shows the maxed pair by language.
            // Skill 1 has no locked pictures or lock overlay.
            skill1UpPic3.SetActive(false);
            skill1UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill1UpPic5.SetActive(true);
                skill1UpPic6.SetActive(false);
            }
            else
            {
                skill1UpPic5.SetActive(false);
                skill1UpPic6.SetActive(true);
            }
            Skill1UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            // Levels 1 to 9 show the upgradable pair and the next price.
            skill1UpPic5.SetActive(false);
            skill1UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill1UpPic3.SetActive(true);
                skill1UpPic4.SetActive(false);
            }
            else
            {
                skill1UpPic3.SetActive(false);
                skill1UpPic4.SetActive(true);
            }
            // Uses the same cost rule as drivers and chariots. From level 1 a skill upgrade costs
            // 1000, and from level 3 it costs 2000.
            Skill1UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Skill1Lv - 3) * 500 + GameFirstPage._intance.Skill1Lv * 500 + 500);
        }
        Skill1LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Skill1Lv;
        //技能二
        if (GameFirstPage._intance.Skill2Lv == 0)
        {
            // Skills 2 to 4 follow chariot 2's pattern: at level 0 the locked pair is shown and
            // the other pairs are hidden.
            skill2UpPic3.SetActive(false);
            skill2UpPic4.SetActive(false);
            skill2UpPic5.SetActive(false);
            skill2UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill2UpPic1.SetActive(true);
                skill2UpPic2.SetActive(false);
            }
            else
            {
                skill2UpPic1.SetActive(false);
                skill2UpPic2.SetActive(true);
            }
            // Shown until chariot 2 is first upgraded, since that purchase is what raises the
            // skill to level 1.
            skill2Lock.SetActive(true);
            // Locked skills display a dash instead of a price, just like the capped state.
            Skill2UpGoldText.GetComponent<Text>().text = "——";
        }
        else if (GameFirstPage._intance.Skill2Lv == 10)
        {
            skill2UpPic1.SetActive(false);
            skill2UpPic2.SetActive(false);
            skill2UpPic3.SetActive(false);
            skill2UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill2UpPic5.SetActive(true);
                skill2UpPic6.SetActive(false);
            }
            else
            {
                skill2UpPic5.SetActive(false);
                skill2UpPic6.SetActive(true);
            }
            skill2Lock.SetActive(false);
            // At the cap the price becomes a dash and the lock stays hidden.
            Skill2UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            skill2UpPic1.SetActive(false);
            skill2UpPic2.SetActive(false);
            skill2UpPic5.SetActive(false);
            skill2UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill2UpPic3.SetActive(true);
                skill2UpPic4.SetActive(false);
            }
            else
            {
                skill2UpPic3.SetActive(false);
                skill2UpPic4.SetActive(true);
            }
            skill2Lock.SetActive(false);
            // The price of the next level, for example 1500 from level 2.
            Skill2UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Skill2Lv - 3) * 500 + GameFirstPage._intance.Skill2Lv * 500 + 500);
        }
        Skill2LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Skill2Lv;
        //技能三
        if (GameFirstPage._intance.Skill3Lv == 0)
        {
            skill3UpPic3.SetActive(false);
            skill3UpPic4.SetActive(false);
            skill3UpPic5.SetActive(false);
            skill3UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill3UpPic1.SetActive(true);
                skill3UpPic2.SetActive(false);
            }
            else
            {
                skill3UpPic1.SetActive(false);
                skill3UpPic2.SetActive(true);
            }
            skill3Lock.SetActive(true);
            Skill3UpGoldText.GetComponent<Text>().text = "——";
        }
        else if (GameFirstPage._intance.Skill3Lv == 10)
        {
            skill3UpPic1.SetActive(false);
            skill3UpPic2.SetActive(false);
            skill3UpPic3.SetActive(false);
            skill3UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill3UpPic5.SetActive(true);
                skill3UpPic6.SetActive(false);
            }
            else
            {
                skill3UpPic5.SetActive(false);
                skill3UpPic6.SetActive(true);
            }
            skill3Lock.SetActive(false);
            Skill3UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            skill3UpPic1.SetActive(false);
            skill3UpPic2.SetActive(false);
            skill3UpPic5.SetActive(false);
            skill3UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill3UpPic3.SetActive(true);
                skill3UpPic4.SetActive(false);
            }
            else
            {
                skill3UpPic3.SetActive(false);
                skill3UpPic4.SetActive(true);
            }
            skill3Lock.SetActive(false);
            Skill3UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Skill3Lv - 3) * 500 + GameFirstPage._intance.Skill3Lv * 500 + 500);
        }
        Skill3LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Skill3Lv;
        //技能四
        if (GameFirstPage._intance.Skill4Lv == 0)
        {
            skill4UpPic3.SetActive(false);
            skill4UpPic4.SetActive(false);
            skill4UpPic5.SetActive(false);
            skill4UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill4UpPic1.SetActive(true);
                skill4UpPic2.SetActive(false);
            }
            else
            {
                skill4UpPic1.SetActive(false);
                skill4UpPic2.SetActive(true);
            }
            skill4Lock.SetActive(true);
            Skill4UpGoldText.GetComponent<Text>().text = "——";
        }
        else if (GameFirstPage._intance.Skill4Lv == 10)
        {
            skill4UpPic1.SetActive(false);
            skill4UpPic2.SetActive(false);
            skill4UpPic3.SetActive(false);
            skill4UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill4UpPic5.SetActive(true);
                skill4UpPic6.SetActive(false);
            }
            else
            {
                skill4UpPic5.SetActive(false);
                skill4UpPic6.SetActive(true);
            }
            skill4Lock.SetActive(false);
            Skill4UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            skill4UpPic1.SetActive(false);
            skill4UpPic2.SetActive(false);
            skill4UpPic5.SetActive(false);
            skill4UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill4UpPic3.SetActive(true);
                skill4UpPic4.SetActive(false);
            }
            else
            {
                skill4UpPic3.SetActive(false);
                skill4UpPic4.SetActive(true);
            }
            skill4Lock.SetActive(false);
            Skill4UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Skill4Lv - 3) * 500 + GameFirstPage._intance.Skill4Lv * 500 + 500);
        }
        Skill4LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Skill4Lv;
        //技能一二三四说明
        if (GameFirstPage._intance.Skill1Lv == 0)
        {
            // The skill preview depends only on skill 1's level. At level 0 it asks the player to
            // unlock the chariot that grants the skill.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "您需要先解锁冲锋战车." : "You should unlock the Charging Chariot first.";
        }
        else if (GameFirstPage._intance.Skill1Lv == 10)
        {
            // At the cap the preview shows the final cooldown. Default float formatting prints
            // values such as 5 or 0.5 without a fixed number of decimals.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已满级：冲锋飞弹CD为 " + GameFirstPage._intance.Skill1CD + " 秒" : "Max:The Charging Missile's CD is " + GameFirstPage._intance.Skill1CD + " second ";
        }
        else
        {
            // Below the cap the preview shows the current cooldown and the value after one more
            // upgrade, which is 0.5 less. For example, 3.5 becomes 3.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：冲锋飞弹CD从 " + GameFirstPage._intance.Skill1CD + " 秒减少为 " + (GameFirstPage._intance.Skill1CD - 0.5f)+" 秒" : "Upgrade effect:The Charging Missile's CD reduce from " + GameFirstPage._intance.Skill1CD + " second to " + (GameFirstPage._intance.Skill1CD-0.5f) + " second"  ;
        }
    }
    #endregion

    #region 方法
    /// <summary>
    /// Builds the driver tab and is called by ShowUI and OnRoleButton. It swaps the tab sprites,
    /// shows only the driver buttons, sets each driver's pictures, cost and level text, and
    /// previews driver 1's next effect.
    /// </summary>
    public void Initial()
    {
        // The driver tab gets the selected sprite; the chariot and skill tabs get the other one.
        roleButton.GetComponent<Image>().sprite = buttonSprite[0];
        chariotButton.GetComponent<Image>().sprite = buttonSprite[1];
        skillButton.GetComponent<Image>().sprite = buttonSprite[1];

        // Driver buttons and their upgrade buttons are shown, and the chariot and skill buttons
        // below are hidden. This way the shared grid positions hold one tab at a time.
        RoleButton1.SetActive(true);
        RoleButton2.SetActive(true);
        RoleButton3.SetActive(true );
        RoleButton4.SetActive(true);
        Role1UpButton.SetActive(true );
        Role2UpButton.SetActive(true);
        Role3UpButton.SetActive(true);
        Role4UpButton.SetActive(true);

        ChariotButton1.SetActive(false);
        ChariotButton2.SetActive(false);
        ChariotButton3.SetActive(false);
        ChariotButton4.SetActive(false);
        Chariot1UpButton.SetActive(false);
        Chariot2UpButton.SetActive(false);
        Chariot3UpButton.SetActive(false);
        Chariot4UpButton.SetActive(false);

        SkillButton1.SetActive(false);
        SkillButton2.SetActive(false);
        SkillButton3.SetActive(false);
        SkillButton4.SetActive(false);
        Skill1UpButton.SetActive(false);
        Skill2UpButton.SetActive(false);
        Skill3UpButton.SetActive(false);
        Skill4UpButton.SetActive(false);

        //车手一
        if (GameFirstPage._intance.Role1Lv == 0)
        {
            // Driver 1 has no locked pictures, so level 0 only shows the unlock price of 500.
            Role1UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role1Lv - 3) * 500 + GameFirstPage._intance.Role1Lv * 500 + 500);
        }
        else if (GameFirstPage._intance.Role1Lv == 10)
        {
            // The maxed branch shows pair 5/6 for the current language after hiding pair 3/4.
            role1UpPic3.SetActive(false);
            role1UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                role1UpPic5.SetActive(true);
                role1UpPic6.SetActive(false);
            }
            else
            {
                role1UpPic5.SetActive(false);
                role1UpPic6.SetActive(true);
            }
            Role1UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            // Levels 1 to 9 hide the maxed pair and show the upgradable one.
            role1UpPic5.SetActive(false);
            role1UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                role1UpPic3.SetActive(true);
                role1UpPic4.SetActive(false);
            }
            else
            {
                role1UpPic3.SetActive(false);
                role1UpPic4.SetActive(true);
            }
            // The next-level price. For example, level 5 costs 1000 + 2500 + 500 = 4000.
            Role1UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role1Lv - 3) * 500 + GameFirstPage._intance.Role1Lv * 500 + 500);
        }
        // Written for every level so the label is correct whichever branch ran.
        Role1LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Role1Lv;
        //车手二
        if (GameFirstPage._intance.Role2Lv == 0)
        {
            // Drivers 2 to 4 have three states: locked at level 0, maxed at 10, and upgradable in
            // between. Each state switches its own picture pair on and the others off.
            role2UpPic3.SetActive(false);
            role2UpPic4.SetActive(false);
            role2UpPic5.SetActive(false);
            role2UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                role2UpPic1.SetActive(true);
                role2UpPic2.SetActive(false);
            }
            else
            {
                role2UpPic1.SetActive(false);
                role2UpPic2.SetActive(true);
            }
            // Shows the locked driver's unlock price of 500 together with the lock overlay.
            role2Lock.SetActive(true);
            Role2UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role2Lv - 3) * 500 + GameFirstPage._intance.Role2Lv * 500 + 500);
        }
        else if (GameFirstPage._intance.Role2Lv == 10)
        {
            // Maxed driver: the locked and upgradable pairs are hidden and the lock is cleared.
            role2UpPic1.SetActive(false);
            role2UpPic2.SetActive(false);
            role2UpPic3.SetActive(false);
            role2UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                role2UpPic5.SetActive(true);
                role2UpPic6.SetActive(false);
            }
            else
            {
                role2UpPic5.SetActive(false);
                role2UpPic6.SetActive(true);
            }
            role2Lock.SetActive(false);
            Role2UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            // Upgradable driver: the locked and maxed pairs are hidden and the lock is cleared.
            role2UpPic1.SetActive(false);
            role2UpPic2.SetActive(false);
            role2UpPic5.SetActive(false);
            role2UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                role2UpPic3.SetActive(true);
                role2UpPic4.SetActive(false);
            }
            else
            {
                role2UpPic3.SetActive(false);
                role2UpPic4.SetActive(true);
            }
            role2Lock.SetActive(false);
            // Next-level price. For example, level 8 costs 2500 + 4000 + 500 = 7000.
            Role2UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role2Lv - 3) * 500 + GameFirstPage._intance.Role2Lv * 500 + 500);
        }
        Role2LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Role2Lv;
        //车手三
        if (GameFirstPage._intance.Role3Lv == 0)
        {
            role3UpPic3.SetActive(false);
            role3UpPic4.SetActive(false);
            role3UpPic5.SetActive(false);
            role3UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                role3UpPic1.SetActive(true);
                role3UpPic2.SetActive(false);
            }
            else
            {
                role3UpPic1.SetActive(false);
                role3UpPic2.SetActive(true);
            }
            role3Lock.SetActive(true);
            Role3UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role3Lv - 3) * 500 + GameFirstPage._intance.Role3Lv * 500 + 500);
        }
        else if (GameFirstPage._intance.Role3Lv == 10)
        {
            role3UpPic1.SetActive(false);
            role3UpPic2.SetActive(false);
            role3UpPic3.SetActive(false);
            role3UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                role3UpPic5.SetActive(true);
                role3UpPic6.SetActive(false);
            }
            else
            {
                role3UpPic5.SetActive(false);
                role3UpPic6.SetActive(true);
            }
            role3Lock.SetActive(false);
            Role3UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            role3UpPic1.SetActive(false);
            role3UpPic2.SetActive(false);
            role3UpPic5.SetActive(false);
            role3UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                role3UpPic3.SetActive(true);
                role3UpPic4.SetActive(false);
            }
            else
            {
                role3UpPic3.SetActive(false);
                role3UpPic4.SetActive(true);
            }
            role3Lock.SetActive(false);
            Role3UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role3Lv - 3) * 500 + GameFirstPage._intance.Role3Lv * 500 + 500);
        }
        Role3LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Role3Lv;
        //车手四
        if (GameFirstPage._intance.Role4Lv == 0)
        {
            role4UpPic3.SetActive(false);
            role4UpPic4.SetActive(false);
            role4UpPic5.SetActive(false);
            role4UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                role4UpPic1.SetActive(true);
                role4UpPic2.SetActive(false);
            }
            else
            {
                role4UpPic1.SetActive(false);
                role4UpPic2.SetActive(true);
            }
            role4Lock.SetActive(true);
            Role4UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role4Lv - 3) * 500 + GameFirstPage._intance.Role4Lv * 500 + 500);
        }
        else if (GameFirstPage._intance.Role4Lv == 10)
        {
            role4UpPic1.SetActive(false);
            role4UpPic2.SetActive(false);
            role4UpPic3.SetActive(false);
            role4UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                role4UpPic5.SetActive(true);
                role4UpPic6.SetActive(false);
            }
            else
            {
                role4UpPic5.SetActive(false);
                role4UpPic6.SetActive(true);
            }
            role4Lock.SetActive(false);
            Role4UpGoldText.GetComponent<Text>().text = "——";
        }
        else
        {
            role4UpPic1.SetActive(false);
            role4UpPic2.SetActive(false);
            role4UpPic5.SetActive(false);
            role4UpPic6.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                role4UpPic3.SetActive(true);
                role4UpPic4.SetActive(false);
            }
            else
            {
                role4UpPic3.SetActive(false);
                role4UpPic4.SetActive(true);
            }
            role4Lock.SetActive(false);
            Role4UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role4Lv - 3) * 500 + GameFirstPage._intance.Role4Lv * 500 + 500);
        }
        Role4LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Role4Lv;


        //文本计算
        if (GameFirstPage._intance.Role1Lv == 0)
        {
            // Preview of driver 1's next effect. Driver 1 always grants +10 maximum oil, so levels
            // 0 to 9 read the same apart from the unlock wording at 0.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "解锁效果：油量上限 +10" : "Unlock effect ：Max Oil +10";
        }
        else
        {
            // Cases 1 to 9 describe the next upgrade and case 10 gives the max-level message. A
            // level outside 0 to 10 leaves Description unchanged.
            switch (GameFirstPage._intance.Role1Lv)
            {
                case 1:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 2:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 3:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 4:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 5:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 6:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 7:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 8:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 9:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 10:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
        }
    }
    #endregion 
    #region 升级按钮与头像点击切换
    /// <summary>
    /// Called when driver 1's portrait is clicked. It always previews the next effect, but it only
    /// selects driver 1 when its level is above 0, so a locked driver cannot become the active
    /// role.
    /// </summary>
    public void OnRoleButton1Click()
    {
        //文本计算
        if (GameFirstPage._intance.Role1Lv == 0)
        {
            // A locked driver gets the unlock effect text, and the selected RoleId is left as it
            // was.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "解锁效果：油量上限 +10" : "Unlock effect ：Max Oil +10";
        }
        else
        {
            // Driver 1 previews +10 oil for every level below the cap.
            switch (GameFirstPage._intance.Role1Lv)
            {
                case 1:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 2:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 3:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 4:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 5:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 6:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 7:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 8:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 9:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 10:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // The role id is stored first and then saved through UpdateRoleId, so GameFirstPage
            // holds the selection in memory and in its saved state.
            GameFirstPage._intance.RoleId = 1;
            GameFirstPage._intance.UpdateRoleId(GameFirstPage._intance.RoleId);
            // Refreshes the preview so it shows the newly selected driver. This has to follow the
            // RoleId change.
            PlayerBattleShow._intance.RoleInitial();
        }
    }
    /// <summary>
    /// Works the same way as OnRoleButton1Click, but for driver 2. Its previews follow the
    /// three-step bonus cycle that OnRole2UpButtonClick applies.
    /// </summary>
    public void OnRoleButton2Click()
    {
        //文本计算
        if (GameFirstPage._intance.Role2Lv == 0)
        {
            // At level 0 driver 2 previews its first bonus, +10 oil, which is what unlocking adds.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "解锁效果：油量上限 +10" : "Unlock effect ：Max Oil +10";
        }
        else
        {
            switch (GameFirstPage._intance.Role2Lv)
            {
                // Each case previews the bonus of the next level. Driver 2 cycles through oil,
                // fury and acceleration, so level 1 previews fury for level 2 and level 2 previews
                // acceleration for level 3.
                case 1:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 2:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 3:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 4:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 5:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 6:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 7:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 8:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 9:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 10:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Only reached for a non-zero level. It makes driver 2 active and saves the choice.
            GameFirstPage._intance.RoleId = 2;
            GameFirstPage._intance.UpdateRoleId(GameFirstPage._intance.RoleId);
            PlayerBattleShow._intance.RoleInitial();
        }
    }
    /// <summary>
    /// Driver 3's version of the portrait click. Its bonus cycle starts at fury instead of oil.
    /// </summary>
    public void OnRoleButton3Click()
    {
        //文本计算
        if (GameFirstPage._intance.Role3Lv == 0)
        {
            // Driver 3's unlock grants +5 fury, matching case 1 of OnRole3UpButtonClick.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "解锁效果：初始怒气 +5" : "Unlock effect ：Initial Fury +5";
        }
        else
        {
            switch (GameFirstPage._intance.Role3Lv )
            {
                // The preview cycle for driver 3 is acceleration, oil, fury, repeating. That is
                // the bonus order for levels 2, 3 and 4 onward.
                case 1:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 2:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 3:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 4:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 5:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 6:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 7:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 8:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 9:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 10:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Selects driver 3 only when its level is non-zero, then saves the choice and
            // refreshes the preview.
            GameFirstPage._intance.RoleId = 3;
            GameFirstPage._intance.UpdateRoleId(GameFirstPage._intance.RoleId);
            PlayerBattleShow._intance.RoleInitial();
        }
    }
    /// <summary>
    /// Driver 4's version of the portrait click. Its cycle starts at acceleration.
    /// </summary>
    public void OnRoleButton4Click()
    {
        //文本计算
        if (GameFirstPage._intance.Role4Lv == 0)
        {
            // Driver 4's unlock grants +5 acceleration, matching case 1 of OnRole4UpButtonClick.
            Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "解锁效果：加速度 +5" : "Unlock effect ：Acceleration +5";
        }
        else
        {
            switch (GameFirstPage._intance.Role4Lv)
            {
                // Driver 4's next-level preview goes oil, fury, acceleration, repeating.
                case 1:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 2:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 3:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 4:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 5:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 6:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 7:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 8:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 9:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 10:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Selects driver 4, saves the choice and refreshes the preview, again only for a
            // non-zero level.
            GameFirstPage._intance.RoleId = 4;
            GameFirstPage._intance.UpdateRoleId(GameFirstPage._intance.RoleId);
            PlayerBattleShow._intance.RoleInitial();
        }
    }
    #region 升级按钮
    /// <summary>
    /// Buys one level of driver 1. If the level is below 10 and gold covers the price, it takes the
    /// gold, raises and saves the level, adds +10 oil, and refreshes the readouts and pictures.
    /// Otherwise it does nothing and shows no message.
    /// </summary>
    public void OnRole1UpButtonClick()
    {
        // The price is worked out from the level before the increment. Checking gold first keeps
        // gold from going below zero, as long as it starts at zero or more. Trace: at level 3 the
        // price is 0 + 1500 + 500 = 2000.
        if (GameFirstPage._intance.Role1Lv < 10 && GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Role1Lv - 3) * 500 + GameFirstPage._intance.Role1Lv * 500 + 500)
        {
            // Deducted before Role1Lv changes, so the price matches the level that was checked.
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Role1Lv - 3) * 500 + GameFirstPage._intance.Role1Lv * 500 + 500;
            // The switch below uses the new level to pick that level's bonus.
            GameFirstPage._intance.Role1Lv++;
            GameFirstPage._intance.UpdateRole1Lv(GameFirstPage._intance.Role1Lv);
            //控制加成
            switch (GameFirstPage._intance.Role1Lv)
            {
                // Driver 1 grants +10 maximum oil at every level, so ten upgrades add 100 in
                // total. Each case also previews the next upgrade in Description.
                case 1:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;

                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 2:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;

                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 3:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;

                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 4:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;

                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 5:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;

                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 6:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;

                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 7:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;

                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 8:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;

                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 9:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;

                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                // The last level still pays out its bonus. Only the preview changes to the
                // max-level message.
                case 10:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;

                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Gold is saved after the bonus has been applied. Then the gold readout and the level
            // label are refreshed.
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Role1LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Role1Lv;
             //计算消失状态
            if (GameFirstPage._intance.Role1Lv == 10)
            {
                // Reaching the cap swaps the upgradable pair for the maxed pair and replaces the
                // price with a dash.
                role1UpPic3.SetActive(false);
                role1UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    role1UpPic5.SetActive(true);
                    role1UpPic6.SetActive(false);
                }
                else
                {
                    role1UpPic5.SetActive(false);
                    role1UpPic6.SetActive(true);
                }
                Role1UpGoldText.GetComponent<Text>().text = "——";
            }
            else
            {
                // Below the cap the upgradable pair stays visible, and the label shows the price
                // for the new level.
                role1UpPic5.SetActive(false);
                role1UpPic6.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    role1UpPic3.SetActive(true);
                    role1UpPic4.SetActive(false);
                }
                else
                {
                    role1UpPic3.SetActive(false);
                    role1UpPic4.SetActive(true);
                }
                // The price is recomputed from the new level. For example, after going from 3 to 4
                // the next price is 3000.
                Role1UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role1Lv - 3) * 500 + GameFirstPage._intance.Role1Lv * 500 + 500);
            }
        }
    }
    /// <summary>
    /// Buys one level of driver 2 under the same guard and price rule as driver 1. Its bonus
    /// rotates by level: remainder 1 of the level divided by 3 gives +10 oil, remainder 2 gives +5
    /// fury, and remainder 0 gives +5 acceleration.
    /// </summary>
    public void OnRole2UpButtonClick()
    {
        // The same guard as the other upgrades: the level must be below 10 and gold must cover
        // Max(0, Lv - 3) * 500 + Lv * 500 + 500 at the current level.
        if (GameFirstPage._intance.Role2Lv < 10 && GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Role2Lv - 3) * 500 + GameFirstPage._intance.Role2Lv * 500 + 500)
        {
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Role2Lv - 3) * 500 + GameFirstPage._intance.Role2Lv * 500 + 500;
            // Gold is saved right after the deduction here, and again after the switch. Both saves
            // write the same value.
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            // The level is raised and saved before the switch, because the bonus depends on the
            // new value.
            GameFirstPage._intance.Role2Lv++;
            GameFirstPage._intance.UpdateRole2Lv(GameFirstPage._intance.Role2Lv);
            //控制加成
            switch (GameFirstPage._intance.Role2Lv)
            {
                // Level 1 is the unlock. Over ten levels driver 2 adds 40 oil (levels 1, 4, 7 and
                // 10), 15 fury (levels 2, 5 and 8) and 15 acceleration (levels 3, 6 and 9).
                case 1:
                    // The lock overlay is only cleared on the unlock step. Later tab rebuilds hide
                    // it for any level above 0.
                    role2Lock.SetActive(false);
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                // Level 2 adds fury. The readout shows the new total, and Description previews
                // level 3's acceleration.
                case 2:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                // Every third level adds acceleration, and Description previews the oil from the
                // next level.
                case 3:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 4:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 5:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 6:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 7:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 8:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 9:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                // Level 10 pays out the oil bonus that comes up next in the cycle. Description
                // switches to the max-level message.
                case 10:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Shows the new gold in the gold readout and the new level in the level label.
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Role2LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Role2Lv;
             //计算消失状态
            if (GameFirstPage._intance.Role2Lv == 10)
            {
                // At the cap every other pair is hidden, so only the maxed pair for the current
                // language is left.
                role2UpPic1.SetActive(false);
                role2UpPic2.SetActive(false);
                role2UpPic3.SetActive(false);
                role2UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    role2UpPic5.SetActive(true);
                    role2UpPic6.SetActive(false);
                }
                else
                {
                    role2UpPic5.SetActive(false);
                    role2UpPic6.SetActive(true);
                }
                Role2UpGoldText.GetComponent<Text>().text = "——";
            }
            else
            {
                // Below the cap the locked and maxed pairs are hidden. This also clears the locked
                // pictures right after an unlock.
                role2UpPic1.SetActive(false);
                role2UpPic2.SetActive(false);
                role2UpPic5.SetActive(false);
                role2UpPic6.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    role2UpPic3.SetActive(true);
                    role2UpPic4.SetActive(false);
                }
                else
                {
                    role2UpPic3.SetActive(false);
                    role2UpPic4.SetActive(true);
                }
                // Shows the price of the next level. For example, after reaching level 1 it shows
                // 1000.
                Role2UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role2Lv - 3) * 500 + GameFirstPage._intance.Role2Lv * 500 + 500);
            }
        }
    }
    /// <summary>
    /// Buys one level of driver 3. Its cycle is shifted from driver 2's: remainder 1 gives fury,
    /// remainder 2 gives acceleration, and remainder 0 gives oil.
    /// </summary>
    public void OnRole3UpButtonClick()
    {
        // Gold is checked against the price at the current level before anything changes.
        if (GameFirstPage._intance.Role3Lv < 10 && GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Role3Lv - 3) * 500 + GameFirstPage._intance.Role3Lv * 500 + 500)
        {
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Role3Lv - 3) * 500 + GameFirstPage._intance.Role3Lv * 500 + 500;
            GameFirstPage._intance.Role3Lv++;
            GameFirstPage._intance.UpdateRole3Lv(GameFirstPage._intance.Role3Lv);
            //控制加成
            switch (GameFirstPage._intance.Role3Lv )
            {
                // Level 1 unlocks driver 3 and grants fury. Over ten levels it adds 20 fury
                // (levels 1, 4, 7 and 10), 15 acceleration (levels 2, 5 and 8) and 30 oil (levels
                // 3, 6 and 9).
                case 1:
                    // Removes the lock overlay at the moment of unlock.
                    role3Lock.SetActive(false);
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 2:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 3:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 4:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 5:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 6:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 7:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 8:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 9:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                // The tenth level grants fury, matching the cycle position of level 10.
                case 10:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Gold is saved only here for driver 3, after the bonus is applied.
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Role3LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Role3Lv;
            //计算消失状态
            if (GameFirstPage._intance.Role3Lv == 10)
            {
                // Maxed: only pair 5/6 stays visible.
                role3UpPic1.SetActive(false);
                role3UpPic2.SetActive(false);
                role3UpPic3.SetActive(false);
                role3UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    role3UpPic5.SetActive(true);
                    role3UpPic6.SetActive(false);
                }
                else
                {
                    role3UpPic5.SetActive(false);
                    role3UpPic6.SetActive(true);
                }
                Role3UpGoldText.GetComponent<Text>().text = "——";
            }
            else
            {
                // Still upgradable: pair 3/4 for the current language, plus the next price.
                role3UpPic1.SetActive(false);
                role3UpPic2.SetActive(false);
                role3UpPic5.SetActive(false);
                role3UpPic6.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    role3UpPic3.SetActive(true);
                    role3UpPic4.SetActive(false);
                }
                else
                {
                    role3UpPic3.SetActive(false);
                    role3UpPic4.SetActive(true);
                }
                Role3UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role3Lv - 3) * 500 + GameFirstPage._intance.Role3Lv * 500 + 500);
            }
        }
    }
    /// <summary>
    /// Buys one level of driver 4. Its cycle starts at acceleration: remainder 1 gives
    /// acceleration, remainder 2 gives oil, and remainder 0 gives fury.
    /// </summary>
    public void OnRole4UpButtonClick()
    {
        if (GameFirstPage._intance.Role4Lv < 10 && GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Role4Lv - 3) * 500 + GameFirstPage._intance.Role4Lv * 500 + 500)
        {
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Role4Lv - 3) * 500 + GameFirstPage._intance.Role4Lv * 500 + 500;
            GameFirstPage._intance.Role4Lv++;
            GameFirstPage._intance.UpdateRole4Lv(GameFirstPage._intance.Role4Lv);
            //控制加成
            switch (GameFirstPage._intance.Role4Lv)
            {
                // Unlock step. Over ten levels driver 4 adds 20 acceleration (levels 1, 4, 7 and
                // 10), 30 oil (levels 2, 5 and 8) and 15 fury (levels 3, 6 and 9).
                case 1:
                    // Hides the lock overlay once driver 4 is owned.
                    role4Lock.SetActive(false);
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 2:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 3:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 4:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 5:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 6:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 7:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 8:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 9:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                // Level 10 adds the cycle's acceleration and shows the max-level text.
                case 10:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Saves the reduced gold and refreshes the gold readout and the level label.
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Role4LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Role4Lv;
             //计算消失状态
            if (GameFirstPage._intance.Role4Lv == 10)
            {
                // At the cap the other pairs are hidden and the maxed pair is shown by language.
                role4UpPic1.SetActive(false);
                role4UpPic2.SetActive(false);
                role4UpPic3.SetActive(false);
                role4UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    role4UpPic5.SetActive(true);
                    role4UpPic6.SetActive(false);
                }
                else
                {
                    role4UpPic5.SetActive(false);
                    role4UpPic6.SetActive(true);
                }
                Role4UpGoldText.GetComponent<Text>().text = "——";
            }
            else
            {
                // Below the cap the upgradable pair is shown and the next-level price is
                // displayed.
                role4UpPic1.SetActive(false);
                role4UpPic2.SetActive(false);
                role4UpPic5.SetActive(false);
                role4UpPic6.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    role4UpPic3.SetActive(true);
                    role4UpPic4.SetActive(false);
                }
                else
                {
                    role4UpPic3.SetActive(false);
                    role4UpPic4.SetActive(true);
                }
                Role4UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Role4Lv - 3) * 500 + GameFirstPage._intance.Role4Lv * 500 + 500);
            }
        }
    }
    #endregion 
    #endregion

    #region 车体点击与升级
    #region 点击切换
    /// <summary>
    /// Called when chariot 1's portrait is clicked. It previews the next effect, and for a non-zero
    /// level it selects chariot 1 as the active car and refreshes the preview.
    /// </summary>
    public void OnChariotButton1Click()
    {
        //文本计算
        if (GameFirstPage._intance.Car1Lv == 0)
        {
            // An unowned chariot only gets the unlock text, and CarId is left unchanged.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "解锁效果：油量上限 +10" : "Unlock effect ：Max Oil +10";
        }
        else
        {
            // Chariot 1 always grants oil, so levels 1 to 9 share one preview.
            switch (GameFirstPage._intance.Car1Lv)
            {
                case 1:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 2:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 3:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 4:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 5:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 6:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 7:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 8:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 9:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 10:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Stores and saves the chosen car, then refreshes the battle preview so it shows this
            // chariot.
            GameFirstPage._intance.CarId = 1;
            GameFirstPage._intance.UpdateCarId(GameFirstPage._intance.CarId);
            PlayerBattleShow._intance.RoleInitial();
        }
    }
    /// <summary>
    /// Chariot 2's portrait click. Its previews follow the oil, fury and acceleration cycle of
    /// OnChariot2UpButtonClick.
    /// </summary>
    public void OnChariotButton2Click()
    {
        //文本计算
        if (GameFirstPage._intance.Car2Lv == 0)
        {
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "解锁效果：油量上限 +10" : "Unlock effect ：Max Oil +10";
        }
        else
        {
            switch (GameFirstPage._intance.Car2Lv)
            {
                // Each level previews the next level's bonus. For example, level 1 shows fury,
                // which level 2 grants.
                case 1:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 2:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 3:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 4:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 5:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 6:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 7:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 8:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 9:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 10:
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Only an owned chariot 2 becomes the active car.
            GameFirstPage._intance.CarId = 2;
            GameFirstPage._intance.UpdateCarId(GameFirstPage._intance.CarId);
            PlayerBattleShow._intance.RoleInitial();
        }
    }
    /// <summary>
    /// Chariot 3's portrait click. Its cycle starts at fury.
    /// </summary>
    public void OnChariotButton3Click()
    {
        //文本计算
        if (GameFirstPage._intance.Car3Lv == 0)
        {
            // Chariot 3's unlock grants +5 fury.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "解锁效果：初始怒气 +5" : "Unlock effect ：Initial Fury +5";
        }
        else
        {
            switch (GameFirstPage._intance.Car3Lv)
            {
                case 1:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 2:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 3:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 4:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 5:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 6:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 7:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 8:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 9:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 10:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Selects chariot 3, saves the choice and refreshes the preview.
            GameFirstPage._intance.CarId = 3;
            GameFirstPage._intance.UpdateCarId(GameFirstPage._intance.CarId);
            PlayerBattleShow._intance.RoleInitial();
        }
    }
    /// <summary>
    /// Chariot 4's portrait click. Its cycle starts at acceleration.
    /// </summary>
    public void OnChariotButton4Click()
    {
        //文本计算
        if (GameFirstPage._intance.Car4Lv == 0)
        {
            // Chariot 4's unlock grants +5 acceleration.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "解锁效果：加速度 +5" : "Unlock effect ：Acceleration +5";
        }
        else
        {
            switch (GameFirstPage._intance.Car4Lv)
            {
                case 1:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 2:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 3:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 4:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 5:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 6:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 7:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 8:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 9:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 10:
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Selects chariot 4, saves the choice and refreshes the preview.
            GameFirstPage._intance.CarId = 4;
            GameFirstPage._intance.UpdateCarId(GameFirstPage._intance.CarId);
            PlayerBattleShow._intance.RoleInitial();
        }
    }
    #endregion 
    #region 升级
    /// <summary>
    /// Buys one level of chariot 1. The first purchase also raises skill 1 from 0 to 1, which is
    /// how the skill tab unlocks. Each level grants +10 oil.
    /// </summary>
    public void OnChariot1UpButtonClick()
    {
        // Same guard as the driver upgrades: the level must be below 10 and gold must cover the
        // price at the current level. Unlocking costs 500.
        if (GameFirstPage._intance.Car1Lv < 10 && GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Car1Lv - 3) * 500 + GameFirstPage._intance.Car1Lv * 500 + 500)
        {
            // The price is deducted before any level changes so it matches the check.
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Car1Lv - 3) * 500 + GameFirstPage._intance.Car1Lv * 500 + 500;
            // Checked before Car1Lv is incremented, so the skill is granted only on the 0-to-1
            // purchase, and only once.
            if (GameFirstPage._intance.Car1Lv == 0)
            {
                // Skill 1 goes to level 1 and is saved straight away. OnSkill1UpButtonClick can
                // then upgrade it.
                GameFirstPage._intance.Skill1Lv++;
                GameFirstPage._intance.UpdateSkill1Lv(GameFirstPage._intance.Skill1Lv);
            }
            // The switch below reads the new level.
            GameFirstPage._intance.Car1Lv++;
            // Every level of chariot 1 grants +10 oil, 100 over ten levels. Description previews
            // the next step, or the max-level message at 10.
            switch (GameFirstPage._intance.Car1Lv)
            {
                case 1:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 2:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 3:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 4:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 5:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 6:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 7:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 8:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 9:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 10:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Unlike the driver handlers, the chariot level is saved after the bonus switch. It is
            // saved together with gold.
            GameFirstPage._intance.UpdateCar1Lv(GameFirstPage._intance.Car1Lv);
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Chariot1LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Car1Lv;
             //计算消失状态
            if (GameFirstPage._intance.Car1Lv == 10)
            {
                // At the cap the upgradable pair is replaced with the maxed pair and the price
                // with a dash.
                car1UpPic3.SetActive(false);
                car1UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    car1UpPic5.SetActive(true);
                    car1UpPic6.SetActive(false);
                }
                else
                {
                    car1UpPic5.SetActive(false);
                    car1UpPic6.SetActive(true);
                }
                Chariot1UpGoldText.GetComponent<Text>().text = "——";
            }
            else
            {
                // Below the cap the upgradable pair and the next price are shown.
                car1UpPic5.SetActive(false);
                car1UpPic6.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    car1UpPic3.SetActive(true);
                    car1UpPic4.SetActive(false);
                }
                else
                {
                    car1UpPic3.SetActive(false);
                    car1UpPic4.SetActive(true);
                }
                // Next price from the new level. Buying all ten levels costs 500 + 1000 + 1500 +
                // 2000 + 3000 + 4000 + 5000 + 6000 + 7000 + 8000 = 38000 gold.
                Chariot1UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car1Lv - 3) * 500 + GameFirstPage._intance.Car1Lv * 500 + 500);
            }
        }
    }
    /// <summary>
    /// Buys one level of chariot 2. It unlocks skill 2 on the first purchase and rotates oil, fury
    /// and acceleration by level, just like driver 2.
    /// </summary>
    public void OnChariot2UpButtonClick()
    {
        if (GameFirstPage._intance.Car2Lv < 10 && GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Car2Lv - 3) * 500 + GameFirstPage._intance.Car2Lv * 500 + 500)
        {
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Car2Lv - 3) * 500 + GameFirstPage._intance.Car2Lv * 500 + 500;
            // Raises skill 2 only on the unlock purchase. The skill tab's lock state and upgrade
            // handler depend on Skill2Lv being above 0.
            if (GameFirstPage._intance.Car2Lv == 0)
            {
                GameFirstPage._intance.Skill2Lv++;
                GameFirstPage._intance.UpdateSkill2Lv(GameFirstPage._intance.Skill2Lv);
            }
            GameFirstPage._intance.Car2Lv++;
            switch (GameFirstPage._intance.Car2Lv)
            {
                case 1:
                    // Level 1 removes the lock overlay and adds oil. Over ten levels chariot 2
                    // adds 40 oil, 15 fury and 15 acceleration.
                    car2Lock.SetActive(false);
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 2:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury: "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 3:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 4:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 5:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 6:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 7:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 8:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 9:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 10:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Saves the new chariot level and the reduced gold, then refreshes both readouts.
            GameFirstPage._intance.UpdateCar2Lv(GameFirstPage._intance.Car2Lv);
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Chariot2LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Car2Lv;
            //计算消失状态
            if (GameFirstPage._intance.Car2Lv == 10)
            {
                // Maxed: pair 3/4 is hidden and pair 5/6 is chosen by language.
                car2UpPic3.SetActive(false);
                car2UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    car2UpPic5.SetActive(true);
                    car2UpPic6.SetActive(false);
                }
                else
                {
                    car2UpPic5.SetActive(false);
                    car2UpPic6.SetActive(true);
                }
                Chariot2UpGoldText.GetComponent<Text>().text = "——";
            }
            else
            {
                // Below the cap the locked pair is hidden, which matters right after the unlock.
                // Then the upgradable pair is shown.
                car2UpPic1.SetActive(false);
                car2UpPic2.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    car2UpPic3.SetActive(true);
                    car2UpPic4.SetActive(false);
                }
                else
                {
                    car2UpPic3.SetActive(false);
                    car2UpPic4.SetActive(true);
                }
                // The next-level price. For example, level 6 costs 1500 + 3000 + 500 = 5000.
                Chariot2UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car2Lv - 3) * 500 + GameFirstPage._intance.Car2Lv * 500 + 500);
            }
        }
    }
    /// <summary>
    /// Buys one level of chariot 3. It unlocks skill 3 on the first purchase, and its bonuses go
    /// fury, acceleration, oil, repeating.
    /// </summary>
    public void OnChariot3UpButtonClick()
    {
        if (GameFirstPage._intance.Car3Lv < 10 && GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Car3Lv - 3) * 500 + GameFirstPage._intance.Car3Lv * 500 + 500)
        {
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Car3Lv - 3) * 500 + GameFirstPage._intance.Car3Lv * 500 + 500;
            // The unlock purchase raises skill 3 from 0 to 1 and saves it.
            if (GameFirstPage._intance.Car3Lv == 0)
            {
                GameFirstPage._intance.Skill3Lv++;
                GameFirstPage._intance.UpdateSkill3Lv(GameFirstPage._intance.Skill3Lv);
            }
            GameFirstPage._intance.Car3Lv++;
            switch (GameFirstPage._intance.Car3Lv)
            {
                case 1:
                    // Level 1 clears the lock overlay and adds fury. Over ten levels: 20 fury, 15
                    // acceleration and 30 oil.
                    car3Lock.SetActive(false);
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 2:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 3:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 4:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 5:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 6:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 7:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 8:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 9:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                // The tenth level adds fury and shows the max-level text.
                case 10:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Saves the chariot level and gold after the bonus, then refreshes the readouts.
            GameFirstPage._intance.UpdateCar3Lv(GameFirstPage._intance.Car3Lv);
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Chariot3LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Car3Lv;
            //计算消失状态
            if (GameFirstPage._intance.Car3Lv == 10)
            {
                // At the cap the maxed pair is shown by language and the price becomes a dash.
                car3UpPic3.SetActive(false);
                car3UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    car3UpPic5.SetActive(true);
                    car3UpPic6.SetActive(false);
                }
                else
                {
                    car3UpPic5.SetActive(false);
                    car3UpPic6.SetActive(true);
                }
                Chariot3UpGoldText.GetComponent<Text>().text = "——";
            }
            else
            {
                // Below the cap the locked pair is hidden and the upgradable pair is shown.
                car3UpPic1.SetActive(false);
                car3UpPic2.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    car3UpPic3.SetActive(true);
                    car3UpPic4.SetActive(false);
                }
                else
                {
                    car3UpPic3.SetActive(false);
                    car3UpPic4.SetActive(true);
                }
                Chariot3UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car3Lv - 3) * 500 + GameFirstPage._intance.Car3Lv * 500 + 500);
            }
        }
    }
    /// <summary>
    /// Buys one level of chariot 4. It unlocks skill 4 on the first purchase, and its bonuses go
    /// acceleration, oil, fury, repeating.
    /// </summary>
    public void OnChariot4UpButtonClick()
    {
        if (GameFirstPage._intance.Car4Lv < 10 && GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Car4Lv - 3) * 500 + GameFirstPage._intance.Car4Lv * 500 + 500)
        {
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Car4Lv - 3) * 500 + GameFirstPage._intance.Car4Lv * 500 + 500;
            // Only the 0-to-1 purchase grants skill 4's first level.
            if (GameFirstPage._intance.Car4Lv == 0)
            {
                GameFirstPage._intance.Skill4Lv++;
                GameFirstPage._intance.UpdateSkill4Lv(GameFirstPage._intance.Skill4Lv);
            }
            GameFirstPage._intance.Car4Lv++;
            switch (GameFirstPage._intance.Car4Lv)
            {
                case 1:
                    // Unlock step: the overlay goes away and acceleration rises. Over ten levels:
                    // 20 acceleration, 30 oil and 15 fury.
                    car4Lock.SetActive(false);
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 2:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 3:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 4:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 5:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 6:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                case 7:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：油量上限 +10" : "Upgrade effect ：Max Oil +10";
                    break;
                case 8:
                    GameFirstPage._intance.MaxOil += 10;
                    GameFirstPage._intance.UpdateMaxOil(GameFirstPage._intance.MaxOil);
                    MaxOil.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "油量上限： " + GameFirstPage._intance.MaxOil : "Max Oil: " + GameFirstPage._intance.MaxOil;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：初始怒气 +5" : "Upgrade effect ：Initial Fury +5";
                    break;
                case 9:
                    GameFirstPage._intance.BaseFury += 5;
                    GameFirstPage._intance.UpdateBaseFury(GameFirstPage._intance.BaseFury);
                    BaseFury.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "初始怒气： " + GameFirstPage._intance.BaseFury : "Initial Fury: " + GameFirstPage._intance.BaseFury;
                    Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：加速度 +5" : "Upgrade effect ：Acceleration +5";
                    break;
                // Level 10 adds acceleration and shows the max-level message.
                case 10:
                    GameFirstPage._intance.Acceleration += 5;
                    GameFirstPage._intance.UpdateAcceleration(GameFirstPage._intance.Acceleration);
                    Acceleration.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "加速度： " + GameFirstPage._intance.Acceleration : "Acceleration: " + GameFirstPage._intance.Acceleration;
                    Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已达到最高等级" : "You've just reached the highest level.";
                    break;
            }
            // Saves the new level and gold and updates the two labels.
            GameFirstPage._intance.UpdateCar4Lv(GameFirstPage._intance.Car4Lv);
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Chariot4LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Car4Lv;
            //计算消失状态
            if (GameFirstPage._intance.Car4Lv == 10)
            {
                // Maxed pictures replace the upgradable ones.
                car4UpPic3.SetActive(false);
                car4UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    car4UpPic5.SetActive(true);
                    car4UpPic6.SetActive(false);
                }
                else
                {
                    car4UpPic5.SetActive(false);
                    car4UpPic6.SetActive(true);
                }
                Chariot4UpGoldText.GetComponent<Text>().text = "——";
            }
            else
            {
                // Below the cap the locked pair is hidden and the upgradable pair is shown for the
                // language.
                car4UpPic1.SetActive(false);
                car4UpPic2.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    car4UpPic3.SetActive(true);
                    car4UpPic4.SetActive(false);
                }
                else
                {
                    car4UpPic3.SetActive(false);
                    car4UpPic4.SetActive(true);
                }
                // Shows the price for the next level, worked out from the level just reached.
                Chariot4UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Car4Lv - 3) * 500 + GameFirstPage._intance.Car4Lv * 500 + 500);
            }
        }
    }
    #endregion 
    #endregion

    #region 技能点击与升级
    /// <summary>
    /// Shows skill 1's status in Description with three outcomes: locked, at the cap with its final
    /// cooldown, or the current cooldown and the one after the next upgrade.
    /// </summary>
    public void OnSkillButton1Click()
    {
        // Level 0 means chariot 1 has not been bought yet, so the text points the player there.
        if (GameFirstPage._intance.Skill1Lv == 0)
        {
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "您需要先解锁冲锋战车." : "You should unlock the Charging Chariot first.";
        }
        else if (GameFirstPage._intance.Skill1Lv == 10)
        {
            // Shows the final cooldown. Nine upgrades from level 1 lower it by 9 × 0.5 = 4.5
            // seconds in total.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已满级：冲锋飞弹CD为 " + GameFirstPage._intance.Skill1CD + " 秒" : "Max:The Charging Missile's CD is  " + GameFirstPage._intance.Skill1CD + " second ";
        }
        else
        {
            // Shows the current cooldown and the value after one more upgrade, 0.5 lower, matching
            // what OnSkill1UpButtonClick subtracts.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：冲锋飞弹CD从 " + GameFirstPage._intance.Skill1CD + " 秒减少为 " + (GameFirstPage._intance.Skill1CD - 0.5f) + " 秒" : "Upgrade effect:The Charging Missile's CD reduce from " + GameFirstPage._intance.Skill1CD + " second to " + (GameFirstPage._intance.Skill1CD - 0.5f) + " second";


        }
    }
    /// <summary>
    /// Skill 2's status click. Same three states as skill 1, tied to chariot 2.
    /// </summary>
    public void OnSkillButton2Click()
    {
        if (GameFirstPage._intance.Skill2Lv == 0)
        {
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "您需要先解锁渣鸟战车." : "You should unlock the ZhaNiao Chariot first.";
        }
        else if (GameFirstPage._intance.Skill2Lv == 10)
        {
            // Final cooldown of skill 2 at level 10.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已满级：渣鸟飞弹CD为 " + GameFirstPage._intance.Skill2CD + " 秒" : "Max:The ZhaNiao Missile's CD is " + GameFirstPage._intance.Skill2CD + " second ";
        }
        else
        {
            // The preview lowers the cooldown by the same 0.5 that OnSkill2UpButtonClick applies.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：渣鸟飞弹CD从 " + GameFirstPage._intance.Skill2CD + " 秒减少为 " + (GameFirstPage._intance.Skill2CD - 0.5f) + " 秒" : "Upgrade effect:The ZhaNiao Missile's CD reduce from " + GameFirstPage._intance.Skill2CD + " second to " + (GameFirstPage._intance.Skill2CD - 0.5f) + " second";
        }
    }
    /// <summary>
    /// Skill 3's status click. It reports a duration that grows with level instead of a cooldown.
    /// </summary>
    public void OnSkillButton3Click()
    {
        if (GameFirstPage._intance.Skill3Lv == 0)
        {
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "您需要先解锁燃烧战车." : "You should unlock the Burning Chariot first.";
        }
        else if (GameFirstPage._intance.Skill3Lv == 10)
        {
            // The {0:f1} format rounds the duration to one decimal. This hides float drift from
            // repeated 0.3 additions, for example 2.9999998 shows as 3.0.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已满级：燃烧冲锋持续时间为 " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime) + " 秒" : "Max:The Burning Charge's duration is " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime) + " second ";
        }
        else
        {
            // Previews the duration 0.3 seconds longer. For example, 1.2 becomes 1.5. This matches
            // OnSkill3UpButtonClick.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：燃烧冲锋持续时间从 " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime) + " 秒提升至 " + string.Format("{0:f1}", (GameFirstPage._intance.Skill3LastTime + 0.3f)) + " 秒" : "Upgrade effect:The Burning Charge's duration increase from " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime) + " second to " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime + 0.3f) + " second";
        }
    }
    /// <summary>
    /// Skill 4's status click. Like skill 3, it reports a duration that grows by 0.3 per level.
    /// </summary>
    public void OnSkillButton4Click()
    {
        if (GameFirstPage._intance.Skill4Lv == 0)
        {
            Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "您需要先解锁萤光战车." : "You should unlock the Fluorescent Chariot first.";
        }
        else if (GameFirstPage._intance.Skill4Lv == 10)
        {
            // Shows the final duration to one decimal. Nine upgrades add 2.7 seconds in total.
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已满级：萤光护盾持续时间为 " + string.Format("{0:f1}", GameFirstPage._intance.Skill4LastTime) + " 秒" : "Max:The Fluorescent Shield's duration is " + string.Format("{0:f1}", GameFirstPage._intance.Skill4LastTime) + " second ";
        }
        else
        {
            // The current duration and the next one, each rounded to one decimal.
            Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：萤光护盾持续时间从 " + string.Format("{0:f1}", GameFirstPage._intance.Skill4LastTime) + " 秒提升至 " + string.Format("{0:f1}", (GameFirstPage._intance.Skill4LastTime + 0.3f)) + " 秒" : "Upgrade effect:The Fluorescent Shield's duration increase from " + string.Format("{0:f1}", GameFirstPage._intance.Skill4LastTime) + " second to " + string.Format("{0:f1}", (GameFirstPage._intance.Skill4LastTime + 0.3f)) + " second";
        }
    }
    /// <summary>
    /// Upgrades skill 1. A locked or capped skill only refreshes its text, and the capped case also
    /// resets its pictures. Otherwise, if gold covers the price, the handler pays, raises the
    /// level, lowers the cooldown by 0.5 and saves everything.
    /// </summary>
    public void OnSkill1UpButtonClick()
    {
        // Level 0 is rejected before any gold check, so a locked skill can never be bought here.
        if (GameFirstPage._intance.Skill1Lv == 0)
        {
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "您需要先解锁冲锋战车." : "You should unlock the Charging Chariot first.";
        }
        else if (GameFirstPage._intance.Skill1Lv == 10)
        {
            // At the cap the click re-applies the maxed pictures and dash without charging
            // anything.
            Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已满级：冲锋飞弹CD为 " + GameFirstPage._intance.Skill1CD + " 秒": "Max:The Charging Missile's CD is " + GameFirstPage._intance.Skill1CD + " second ";
            Skill1UpGoldText.GetComponent<Text>().text = "——";
            skill1UpPic3.SetActive(false);
            skill1UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill1UpPic5.SetActive(true);
                skill1UpPic6.SetActive(false);
            }
            else
            {
                skill1UpPic5.SetActive(false);
                skill1UpPic6.SetActive(true);
            }
        }
        else if (GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Skill1Lv - 3) * 500 + GameFirstPage._intance.Skill1Lv * 500 + 500)
        {
            // The price uses the level before the increment. From level 1 it costs 1000, and from
            // level 4 it costs 3000.
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Skill1Lv - 3) * 500 + GameFirstPage._intance.Skill1Lv * 500 + 500;
            GameFirstPage._intance.Skill1Lv++;
            GameFirstPage._intance.UpdateSkill1Lv(GameFirstPage._intance.Skill1Lv);
            // The cooldown is lowered and saved right after the level. The description that
            // follows reads the new value.
            GameFirstPage._intance.Skill1CD -= 0.5f;
            GameFirstPage._intance.UpdateSkill1CD(GameFirstPage._intance.Skill1CD);
            // Gold is saved and shown after the skill changes.
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Skill1LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Skill1Lv;
            // Checks the level just reached. Reaching 10 switches to the maxed text and pictures.
            if (GameFirstPage._intance.Skill1Lv == 10)
            {
                Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已满级：冲锋飞弹CD为 " + GameFirstPage._intance.Skill1CD + " 秒" : "Max:The Charging Missile's CD is " + GameFirstPage._intance.Skill1CD + " second ";
                Skill1UpGoldText.GetComponent<Text>().text = "——";
                skill1UpPic3.SetActive(false);
                skill1UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    skill1UpPic5.SetActive(true);
                    skill1UpPic6.SetActive(false);
                }
                else
                {
                    skill1UpPic5.SetActive(false);
                    skill1UpPic6.SetActive(true);
                }
            }
            else
            {
                // Below the cap the handler previews the next 0.5 reduction from the new cooldown
                // and restores the upgradable pictures.
                Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：冲锋飞弹CD从 " + GameFirstPage._intance.Skill1CD + " 秒减少为 " + (GameFirstPage._intance.Skill1CD - 0.5f) + " 秒" : "Upgrade effect:The Charging Missile's CD reduce from " + GameFirstPage._intance.Skill1CD + " second to " + (GameFirstPage._intance.Skill1CD - 0.5f) + " second";
                skill1UpPic5.SetActive(false);
                skill1UpPic6.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    skill1UpPic3.SetActive(true);
                    skill1UpPic4.SetActive(false);
                }
                else
                {
                    skill1UpPic3.SetActive(false);
                    skill1UpPic4.SetActive(true);
                }
                // The next price from the new level. For example, level 5 costs 4000.
                Skill1UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Skill1Lv - 3) * 500 + GameFirstPage._intance.Skill1Lv * 500 + 500);
                   
            }
        }
    }
    /// <summary>
    /// Upgrades skill 2 in the same way as skill 1: rejects level 0, refreshes at the cap, and
    /// otherwise pays, lowers Skill2CD by 0.5 and saves.
    /// </summary>
    public void OnSkill2UpButtonClick()
    {
        if (GameFirstPage._intance.Skill2Lv == 0)
        {
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "您需要先解锁渣鸟战车." : "You should unlock the ZhaNiao Chariot first.";
        }
        else if (GameFirstPage._intance.Skill2Lv == 10)
        {
            Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已满级：渣鸟飞弹CD为 " + GameFirstPage._intance.Skill2CD + " 秒" : "Max:The ZhaNiao Missile's CD is " + GameFirstPage._intance.Skill2CD + " second ";
            Skill2UpGoldText.GetComponent<Text>().text = "——";
            skill2UpPic3.SetActive(false);
            skill2UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill2UpPic5.SetActive(true);
                skill2UpPic6.SetActive(false);
            }
            else
            {
                skill2UpPic5.SetActive(false);
                skill2UpPic6.SetActive(true);
            }
        }
        else if (GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Skill2Lv - 3) * 500 + GameFirstPage._intance.Skill2Lv * 500 + 500)
        {
            // Charges the price for the current level, which the gold check has just confirmed.
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Skill2Lv - 3) * 500 + GameFirstPage._intance.Skill2Lv * 500 + 500;
            GameFirstPage._intance.Skill2Lv++;
            GameFirstPage._intance.UpdateSkill2Lv(GameFirstPage._intance.Skill2Lv);
            // Lowers the cooldown and saves it; the description below reads the new value.
            GameFirstPage._intance.Skill2CD -= 0.5f;
            GameFirstPage._intance.UpdateSkill2CD(GameFirstPage._intance.Skill2CD);
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Skill2LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Skill2Lv;
            // When the upgrade lands on 10, the maxed text and pictures replace the upgradable
            // ones.
            if (GameFirstPage._intance.Skill2Lv == 10)
            {
                Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "已满级：渣鸟飞弹CD为 " + GameFirstPage._intance.Skill2CD + " 秒" : "Max:The ZhaNiao Missile's CD is " + GameFirstPage._intance.Skill2CD + " second ";
                Skill2UpGoldText.GetComponent<Text>().text = "——";
                skill2UpPic3.SetActive(false);
                skill2UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    skill2UpPic5.SetActive(true);
                    skill2UpPic6.SetActive(false);
                }
                else
                {
                    skill2UpPic5.SetActive(false);
                    skill2UpPic6.SetActive(true);
                }
            }
            else
            {
                // Previews the next reduction from the updated cooldown. For example, 4 becomes
                // 3.5.
                Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：渣鸟飞弹CD从 " + GameFirstPage._intance.Skill2CD + " 秒减少为 " + (GameFirstPage._intance.Skill2CD - 0.5f) + " 秒" : "Upgrade effect:The ZhaNiao Missile's CD reduce from " + GameFirstPage._intance.Skill2CD + " second to " + (GameFirstPage._intance.Skill2CD - 0.5f) + " second";
                skill2UpPic5.SetActive(false);
                skill2UpPic6.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    skill2UpPic3.SetActive(true);
                    skill2UpPic4.SetActive(false);
                }
                else
                {
                    skill2UpPic3.SetActive(false);
                    skill2UpPic4.SetActive(true);
                }
                Skill2UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Skill2Lv - 3) * 500 + GameFirstPage._intance.Skill2Lv * 500 + 500);
            }
        }
    }
    /// <summary>
    /// Upgrades skill 3. Each level bought lengthens Skill3LastTime by 0.3 seconds instead of
    /// shortening a cooldown.
    /// </summary>
    public void OnSkill3UpButtonClick()
    {
        if (GameFirstPage._intance.Skill3Lv == 0)
        {
            Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "您需要先解锁燃烧战车." : "You should unlock the Burning Chariot first.";
        }
        else if (GameFirstPage._intance.Skill3Lv == 10)
        {
            Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已满级：燃烧冲锋持续时间为 " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime) + " 秒" : "Max:The Burning Charge's duration is " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime) + " second ";
            Skill3UpGoldText.GetComponent<Text>().text = "——";
            skill3UpPic3.SetActive(false);
            skill3UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill3UpPic5.SetActive(true);
                skill3UpPic6.SetActive(false);
            }
            else
            {
                skill3UpPic5.SetActive(false);
                skill3UpPic6.SetActive(true);
            }
        }
        else if (GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Skill3Lv - 3) * 500 + GameFirstPage._intance.Skill3Lv * 500 + 500)
        {
            // Charges the price for the current level. Gold was checked just before.
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Skill3Lv - 3) * 500 + GameFirstPage._intance.Skill3Lv * 500 + 500;
            GameFirstPage._intance.Skill3Lv++;
            GameFirstPage._intance.UpdateSkill3Lv(GameFirstPage._intance.Skill3Lv);
            // The longer duration is saved right after the level, and the description shows it.
            GameFirstPage._intance.Skill3LastTime += 0.3f;
            GameFirstPage._intance.UpdateSkill3LastTime(GameFirstPage._intance.Skill3LastTime);
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Skill3LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Skill3Lv;
            // Landing on 10 shows the final duration and the maxed pictures.
            if (GameFirstPage._intance.Skill3Lv == 10)
            {
                Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已满级：燃烧冲锋持续时间为 " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime) + " 秒" : "Max:The Burning Charge's duration is " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime) + " second ";
                Skill3UpGoldText.GetComponent<Text>().text = "——";
                skill3UpPic3.SetActive(false);
                skill3UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    skill3UpPic5.SetActive(true);
                    skill3UpPic6.SetActive(false);
                }
                else
                {
                    skill3UpPic5.SetActive(false);
                    skill3UpPic6.SetActive(true);
                }
            }
            else
            {
                // Previews the next 0.3 increase from the updated duration, rounded to one
                // decimal.
                Description.GetComponent<Text>().text = GameFirstPage._intance.languageType == 1 ? "升级效果：燃烧冲锋持续时间从 " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime) + " 秒提升至 " + string.Format("{0:f1}", (GameFirstPage._intance.Skill3LastTime + 0.3f)) + " 秒" : "Upgrade effect:The Burning Charge's duration increase from " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime) + " second to " + string.Format("{0:f1}", GameFirstPage._intance.Skill3LastTime + 0.3f) + " second";
                skill3UpPic5.SetActive(false);
                skill3UpPic6.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    skill3UpPic3.SetActive(true);
                    skill3UpPic4.SetActive(false);
                }
                else
                {
                    skill3UpPic3.SetActive(false);
                    skill3UpPic4.SetActive(true);
                }
                // Shows the next price. For example, from level 9 it would be 8000, but level 10
                // is handled above.
                Skill3UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Skill3Lv - 3) * 500 + GameFirstPage._intance.Skill3Lv * 500 + 500);
                    
            }
        }
    }
    /// <summary>
    /// Upgrades skill 4 in the same way as skill 3, with Skill4LastTime growing 0.3 per level.
    /// </summary>
    public void OnSkill4UpButtonClick()
    {
        if (GameFirstPage._intance.Skill4Lv == 0)
        {
            Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "您需要先解锁萤光战车." : "You should unlock the Fluorescent Chariot first.";
        }
        else if (GameFirstPage._intance.Skill4Lv == 10)
        {
            Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已满级：萤光护盾持续时间为 " + string.Format("{0:f1}", GameFirstPage._intance.Skill4LastTime) + " 秒" : "Max:The Fluorescent Shield's duration is " + string.Format("{0:f1}", GameFirstPage._intance.Skill4LastTime) + " second ";
            Skill4UpGoldText.GetComponent<Text>().text = "——";
            skill4UpPic3.SetActive(false);
            skill4UpPic4.SetActive(false);
            if (GameFirstPage._intance.languageType == 1)
            {
                skill4UpPic5.SetActive(true);
                skill4UpPic6.SetActive(false);
            }
            else
            {
                skill4UpPic5.SetActive(false);
                skill4UpPic6.SetActive(true);
            }
        }
        else if (GameFirstPage._intance.gold >= Mathf.Max(0, GameFirstPage._intance.Skill4Lv - 3) * 500 + GameFirstPage._intance.Skill4Lv * 500 + 500)
        {
            // The price is deducted before the level changes.
            GameFirstPage._intance.gold -= Mathf.Max(0, GameFirstPage._intance.Skill4Lv - 3) * 500 + GameFirstPage._intance.Skill4Lv * 500 + 500;
            GameFirstPage._intance.Skill4Lv++;
            GameFirstPage._intance.UpdateSkill4Lv(GameFirstPage._intance.Skill4Lv);
            // The extended duration is saved right after the level.
            GameFirstPage._intance.Skill4LastTime += 0.3f;
            GameFirstPage._intance.UpdateSkill4LastTime(GameFirstPage._intance.Skill4LastTime);
            GameFirstPage._intance.UpdateGold(GameFirstPage._intance.gold);
            gold.GetComponent<Text>().text = string.Empty + GameFirstPage._intance.gold;
            Skill4LvText.GetComponent<Text>().text = "Lv." + GameFirstPage._intance.Skill4Lv;
            // At the cap the final duration, the maxed pictures and a dash price are shown.
            if (GameFirstPage._intance.Skill4Lv == 10)
            {
                Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "已满级：萤光护盾持续时间为 " + string.Format("{0:f1}", GameFirstPage._intance.Skill4LastTime) + " 秒" : "Max:The Fluorescent Shield's duration is " + string.Format("{0:f1}", GameFirstPage._intance.Skill4LastTime) + " second ";
                skill4UpPic3.SetActive(false);
                skill4UpPic4.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    skill4UpPic5.SetActive(true);
                    skill4UpPic6.SetActive(false);
                }
                else
                {
                    skill4UpPic5.SetActive(false);
                    skill4UpPic6.SetActive(true);
                }
                // The price becomes a dash after the pictures are switched. The order makes no
                // difference here.
                Skill4UpGoldText.GetComponent<Text>().text = "——";
            }
            else
            {
                // Previews the next duration step from the value just saved.
                Description.GetComponent<Text>().text =GameFirstPage._intance.languageType == 1 ? "升级效果：萤光护盾持续时间从 " + string.Format("{0:f1}", GameFirstPage._intance.Skill4LastTime) + " 秒提升至 " + string.Format("{0:f1}", (GameFirstPage._intance.Skill4LastTime + 0.3f)) + " 秒" : "Upgrade effect:The Fluorescent Shield's duration increase from " + string.Format("{0:f1}", GameFirstPage._intance.Skill4LastTime) + " second to " + string.Format("{0:f1}", (GameFirstPage._intance.Skill4LastTime + 0.3f)) + " second";
                skill4UpPic5.SetActive(false);
                skill4UpPic6.SetActive(false);
                if (GameFirstPage._intance.languageType == 1)
                {
                    skill4UpPic3.SetActive(true);
                    skill4UpPic4.SetActive(false);
                }
                else
                {
                    skill4UpPic3.SetActive(false);
                    skill4UpPic4.SetActive(true);
                }
                // Shows the next price from the new level.
                Skill4UpGoldText.GetComponent<Text>().text = string.Empty + (Mathf.Max(0, GameFirstPage._intance.Skill4Lv - 3) * 500 + GameFirstPage._intance.Skill4Lv * 500 + 500);
                    
            }
        }
    }
    #endregion
}
