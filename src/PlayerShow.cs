/*
 * Shows the player's car and rider and drives its random effects. Start picks which car body,
 * parts, wheels and rider to show from GameFirstPage's CarId and RoleId. Update then shakes the
 * car around its resting point and shows or hides the burning, charging and shield objects while
 * their timers run. Each time changeInterval runs out, ChangeCarState rolls a new effect and wheel
 * direction, writes GameFirstPage's showSpeed, starts a timer or spawns a skill object, and
 * restarts changeInterval. Awake runs before Start, so the resting position and wheel animators
 * are ready when RoleInitial and ChangeCarState use them.
 */
using UnityEngine;

public class PlayerShow : MonoBehaviour {

    /// <summary>
    /// Static handle to this component. It is assigned in Start, not Awake, so code that reads it
    /// before this object's Start has run does not yet get this object.
    /// </summary>
    public static PlayerShow _intance;

    /// <summary>
    /// Body sprites indexed by CarId minus one in RoleInitial: car 1 uses entry 0 and car 4 uses
    /// entry 3, so the array needs at least four entries.
    /// </summary>
    public Sprite[] CarSprite;

    //角色物体
    public GameObject role1;
    public GameObject role2;
    public GameObject role3;
    public GameObject role4;
    //车1部件
    public GameObject car1Part1;
    public GameObject car1Part2;
    //车2部件
    public GameObject car2Part1;
    public GameObject car2Part2;
    public GameObject car2Part3;
    public GameObject car2Part4;
    public GameObject car2Part5;
    //车3部件
    public GameObject car3Part1;
    public GameObject car3Part2;
    public GameObject car3Part3;
    //车4部件
    public GameObject car4Part1;
    public GameObject car4Part2;
    public GameObject car4Part3;
    //车1轮胎
    public GameObject car1whee1;
    public GameObject car1wheebb;
    public GameObject car1wheebf;
    public GameObject car1wheefb;
    public GameObject car1wheeff;
    //车2轮胎
    public GameObject car2whee1;
    public GameObject car2wheebb;
    public GameObject car2wheebf;
    public GameObject car2wheefb;
    public GameObject car2wheeff;
    //车3轮胎
    public GameObject car3whee1;
    public GameObject car3wheebb;
    public GameObject car3wheefb;
    public GameObject car3wheeff;
    //车4轮胎
    public GameObject car4whee1;
    public GameObject car4wheebb;
    public GameObject car4wheefb;
    public GameObject car4wheeff;
    /// <summary>
    /// Resting position captured in Awake. Update rebuilds x and y from it every frame with a
    /// random offset within ±0.005 and keeps the current z, so the shake never drifts away from
    /// this point.
    /// </summary>
    public Vector3 CarOriginalPosition;

    /// <summary>
    /// Seconds left until the next random state change. Update counts it down, and every branch of
    /// ChangeCarState sets it again. Start overwrites any Inspector value with 2.
    /// </summary>
    public float changeInterval;
    /// <summary>
    /// Last rolled wheel direction, 0, 1 or 2, passed unchanged to the chosen car's wheel animator
    /// as its "direction" integer.
    /// </summary>
    public int direct;
    /// <summary>
    /// The three effect timers hold seconds left. Update counts each one down while it is above
    /// zero, and the matching object stays active while the timer is positive.
    /// </summary>
    public float burningTime;
    public float chargingTime;
    public float shieldTime;
    public GameObject chargingB;
    public GameObject chargingF;
    public GameObject burning;
    public GameObject shield;

    public GameObject skill1Object;
    public GameObject skill2Object;

    /// <summary>
    /// Animators of the four whee1 objects, cached once in Awake so ChangeCarState does not look
    /// them up on every roll. The chosen car's whee1 object must carry an Animator, or setting the
    /// direction fails.
    /// </summary>
    private Animator wheel1Anim;
    private Animator wheel2Anim;
    private Animator wheel3Anim;
    private Animator wheel4Anim;

    private void Awake()
    {
        // Taken before Start runs, so RoleInitial can put the car back on this exact spot and
        // Update shakes around it.
        CarOriginalPosition = transform.position;
        wheel1Anim = car1whee1.GetComponent<Animator>();//各车轮胎的动画组件
        wheel2Anim = car2whee1.GetComponent<Animator>();
        wheel3Anim = car3whee1.GetComponent<Animator>();
        wheel4Anim = car4whee1.GetComponent<Animator>();
    }

    // Use this for initialization
    void Start () {
        // RoleInitial reads GameFirstPage._intance next, so that instance must already exist when
        // this Start runs.
        _intance = this;
        RoleInitial();
        // The first random change comes 2 seconds after start.
        changeInterval = 2f;//状态改变间隔时长

    }

    // Update is called once per frame
    void Update()
    {
        //汽车震动
        transform.position = new Vector3(CarOriginalPosition.x + Random.Range(-0.005f, 0.005f), 
                                        CarOriginalPosition.y + Random.Range(-0.005f, 0.005f), 
                                        transform.position.z);
        //判断状态，改变对应的状态物体
        if (burningTime > 0)
        {
            // Counts down by frame time, so a 3-second burn lasts about 180 frames at 60 frames
            // per second. The timer can end slightly below zero; the flames still show on that
            // frame, and the else branch hides them on the next one.
            burningTime -= Time.deltaTime;
            burning.SetActive(true);                                                 
        }
        else
        {
            // Runs every frame while the timer is not positive, so the object is forced off each
            // frame, not just once when the timer expires.
            burning.SetActive(false);
        }

        if (chargingTime > 0)
        {
            // Charging uses two objects, chargingB and chargingF, which are switched on and off
            // together.
            chargingTime -= Time.deltaTime;
            chargingB.SetActive(true);
            chargingF.SetActive(true);
        }
        else
        {
            chargingB.SetActive(false);
            chargingF.SetActive(false);
        }

        if (shieldTime > 0)
        {
            shield.SetActive(true);
            shieldTime -= Time.deltaTime;
        }
        else
        {
            shield.SetActive(false);
        }
        //状态改变时间
        if(changeInterval > 0)
        {
            // Once this reaches zero or below, the else branch calls ChangeCarState. That method
            // always sets it back to a positive value, so each expiry triggers exactly one change.
            changeInterval -= Time.deltaTime;
        }
        else
        {
            //random产生状态
            ChangeCarState();
        }
    }

    /// <summary>
    /// Picks one of five effects and one of three wheel directions at random. Unity's integer
    /// Random.Range excludes its upper bound, so skill runs from 1 to 5 and direct from 0 to 2, and
    /// every case below is reachable. Cases 1 and 2 set showSpeed to 20; the other three set it to
    /// 12.
    /// </summary>
    public void ChangeCarState()
    {
        int skill = Random.Range(1, 6);//产生随机的数
        direct = Random.Range(0, 3);
        
        switch (skill)
        {
            case 1://加速
                // Cases 1 and 2 play the AudioSource on this object, so one must be attached
                // there. Cases 3 to 5 play no sound.
                GameFirstPage._intance.showSpeed = 20;
                // Charging lasts 4 seconds but the next roll comes after 2, so the effects
                // overlap. For example, if case 2 is rolled at 2 s, flames and charging show
                // together until 4 s, and the flames then stay alone until 5 s.
                chargingTime = 4;
                changeInterval = 2;
                GetComponent<AudioSource>().Play();
                break;
            case 2://燃烧
                GameFirstPage._intance.showSpeed = 20;
                burningTime = 3;
                changeInterval = 2;
                GetComponent<AudioSource>().Play();
                break;
            case 3://shield
                // The shield lasts 3 seconds against a 2-second wait, so it can still be up when
                // the next effect starts.
                GameFirstPage._intance.showSpeed = 12;
                shieldTime = 3;
                changeInterval = 2;
                break;
            case 4://应用技能（凤凰打炮）
                GameFirstPage._intance.showSpeed = 12;
                // Spawns at the car's current, shaken position, not at CarOriginalPosition. From
                // then on the skill object moves on its own.
                Instantiate(skill1Object, transform.position, Quaternion.identity);
                // Cases 4 and 5 shorten the wait to 1 and 1.5 seconds, so a skill roll is followed
                // by the next change sooner than a timed effect.
                changeInterval = 1;
                break;
            case 5://应用技能
                GameFirstPage._intance.showSpeed = 12;
                Instantiate(skill2Object, transform.position, Quaternion.identity);
                // Invoke finds ZhaNiao by its name as a string, so renaming that method without
                // updating this string loses the second spawn. Together with the spawn just above,
                // case 5 produces two skill2Object copies half a second apart.
                Invoke("ZhaNiao", 0.5f);
                changeInterval = 1.5f;
                break;
        }
        // Only the branch matching CarId does anything; a CarId outside 1 to 4 leaves wheels and
        // animators untouched. Direction 0 switches the chosen car's wheefb object on, while 1 and
        // 2 switch it off; all three pass direct to that car's animator.
        switch (direct)
        {
            case 0://前后-前
                if (GameFirstPage._intance.CarId == 1)
                {
                    car1wheefb.SetActive(true);
                    wheel1Anim.SetInteger("direction", direct);
                }
                if (GameFirstPage._intance.CarId == 2)
                {
                    car2wheefb.SetActive(true);
                    wheel2Anim.SetInteger("direction", direct);
                }
                if (GameFirstPage._intance.CarId == 3)
                {
                    car3wheefb.SetActive(true);
                    wheel3Anim.SetInteger("direction", direct);
                }
                if (GameFirstPage._intance.CarId == 4)
                {
                    car4wheefb.SetActive(true);
                    wheel4Anim.SetInteger("direction", direct);
                }
                break;
            // Switches the same objects as case 2; the two cases differ only in the direct value
            // the animator receives.
            case 1://前后-后
                if (GameFirstPage._intance.CarId == 1)
                {
                    car1wheefb.SetActive(false);
                    wheel1Anim.SetInteger("direction", direct);
                }
                if (GameFirstPage._intance.CarId == 2)
                {
                    car2wheefb.SetActive(false);
                    wheel2Anim.SetInteger("direction", direct);
                }
                if (GameFirstPage._intance.CarId == 3)
                {
                    car3wheefb.SetActive(false);
                    wheel3Anim.SetInteger("direction", direct);
                }
                if (GameFirstPage._intance.CarId == 4)
                {
                    car4wheefb.SetActive(false);
                    wheel4Anim.SetInteger("direction", direct);
                }
                break;
            case 2://前后-不变
                if (GameFirstPage._intance.CarId == 1)
                {
                    car1wheefb.SetActive(false);
                    wheel1Anim.SetInteger("direction", direct);
                }
                if (GameFirstPage._intance.CarId == 2)
                {
                    car2wheefb.SetActive(false);
                    wheel2Anim.SetInteger("direction", direct);
                }
                if (GameFirstPage._intance.CarId == 3)
                {
                    car3wheefb.SetActive(false);
                    wheel3Anim.SetInteger("direction", direct);
                }
                if (GameFirstPage._intance.CarId == 4)
                {
                    car4wheefb.SetActive(false);
                    wheel4Anim.SetInteger("direction", direct);
                }
                break;
        }

    }

    /// <summary>
    /// Reached from the Invoke in case 5, half a second after the first skill2Object spawn. It
    /// spawns a second copy wherever the car is by then.
    /// </summary>
    public void ZhaNiao()
    {
        Instantiate(skill2Object, transform.position, Quaternion.identity);
    }

    /// <summary>
    /// Shows the body, parts and wheels of the car matching CarId and hides those of the other
    /// three cars. It then shows the matching rider and places it. Each car case also puts the car
    /// back at CarOriginalPosition. If CarId or RoleId is outside 1 to 4, the matching switch does
    /// nothing and earlier active states stay as they were.
    /// </summary>
    public void RoleInitial()//角色物体初始化
    {
        switch (GameFirstPage._intance.CarId)
        {
            case 1:
                // Needs a SpriteRenderer on this same object.
                this.GetComponent<SpriteRenderer>().sprite = CarSprite[0];
                transform.position = CarOriginalPosition;
                car1Part1.SetActive(true);
                car1Part2.SetActive(true);
                car1whee1.SetActive(true);
                car1wheebb.SetActive(true);
                car1wheebf.SetActive(true);
                car1wheefb.SetActive(true);
                car1wheeff.SetActive(true);
                car2Part1.SetActive(false);
                car2Part2.SetActive(false);
                car2Part3.SetActive(false);
                car2Part4.SetActive(false);
                car2Part5.SetActive(false);
                car2whee1.SetActive(false);
                car2wheebb.SetActive(false);
                car2wheebf.SetActive(false);
                car2wheefb.SetActive(false);
                car2wheeff.SetActive(false);
                car3Part1.SetActive(false);
                car3Part2.SetActive(false);
                car3Part3.SetActive(false);
                car3whee1.SetActive(false);
                car3wheebb.SetActive(false);
                car3wheefb.SetActive(false);
                car3wheeff.SetActive(false);
                car4Part1.SetActive(false);
                car4Part2.SetActive(false);
                car4Part3.SetActive(false);
                car4whee1.SetActive(false);
                car4wheebb.SetActive(false);
                car4wheefb.SetActive(false);
                car4wheeff.SetActive(false);
                break;
            case 2:
                this.GetComponent<SpriteRenderer>().sprite = CarSprite[1];
                transform.position = CarOriginalPosition;
                car1Part1.SetActive(false);
                car1Part2.SetActive(false);
                car1whee1.SetActive(false);
                car1wheebb.SetActive(false);
                car1wheebf.SetActive(false);
                car1wheefb.SetActive(false);
                car1wheeff.SetActive(false);
                car2Part1.SetActive(true);
                car2Part2.SetActive(true);
                car2Part3.SetActive(true);
                car2Part4.SetActive(true);
                car2Part5.SetActive(true);
                car2whee1.SetActive(true);
                car2wheebb.SetActive(true);
                car2wheebf.SetActive(true);
                car2wheefb.SetActive(true);
                car2wheeff.SetActive(true);
                car3Part1.SetActive(false);
                car3Part2.SetActive(false);
                car3Part3.SetActive(false);
                car3whee1.SetActive(false);
                car3wheebb.SetActive(false);
                car3wheefb.SetActive(false);
                car3wheeff.SetActive(false);
                car4Part1.SetActive(false);
                car4Part2.SetActive(false);
                car4Part3.SetActive(false);
                car4whee1.SetActive(false);
                car4wheebb.SetActive(false);
                car4wheefb.SetActive(false);
                car4wheeff.SetActive(false);
                break;
            case 3:
                this.GetComponent<SpriteRenderer>().sprite = CarSprite[2];
                transform.position = CarOriginalPosition;
                car1Part1.SetActive(false);
                car1Part2.SetActive(false);
                car1whee1.SetActive(false);
                car1wheebb.SetActive(false);
                car1wheebf.SetActive(false);
                car1wheefb.SetActive(false);
                car1wheeff.SetActive(false);
                car2Part1.SetActive(false);
                car2Part2.SetActive(false);
                car2Part3.SetActive(false);
                car2Part4.SetActive(false);
                car2Part5.SetActive(false);
                car2whee1.SetActive(false);
                car2wheebb.SetActive(false);
                car2wheebf.SetActive(false);
                car2wheefb.SetActive(false);
                car2wheeff.SetActive(false);
                car3Part1.SetActive(true);
                car3Part2.SetActive(true);
                car3Part3.SetActive(true);
                car3whee1.SetActive(true);
                car3wheebb.SetActive(true);
                car3wheefb.SetActive(true);
                car3wheeff.SetActive(true);
                car4Part1.SetActive(false);
                car4Part2.SetActive(false);
                car4Part3.SetActive(false);
                car4whee1.SetActive(false);
                car4wheebb.SetActive(false);
                car4wheefb.SetActive(false);
                car4wheeff.SetActive(false);
                break;
            case 4:
                this.GetComponent<SpriteRenderer>().sprite = CarSprite[3];
                transform.position = CarOriginalPosition;
                car1Part1.SetActive(false);
                car1Part2.SetActive(false);
                car1whee1.SetActive(false);
                car1wheebb.SetActive(false);
                car1wheebf.SetActive(false);
                car1wheefb.SetActive(false);
                car1wheeff.SetActive(false);
                car2Part1.SetActive(false);
                car2Part2.SetActive(false);
                car2Part3.SetActive(false);
                car2Part4.SetActive(false);
                car2Part5.SetActive(false);
                car2whee1.SetActive(false);
                car2wheebb.SetActive(false);
                car2wheebf.SetActive(false);
                car2wheefb.SetActive(false);
                car2wheeff.SetActive(false);
                car3Part1.SetActive(false);
                car3Part2.SetActive(false);
                car3Part3.SetActive(false);
                car3whee1.SetActive(false);
                car3wheebb.SetActive(false);
                car3wheefb.SetActive(false);
                car3wheeff.SetActive(false);
                car4Part1.SetActive(true);
                car4Part2.SetActive(true);
                car4Part3.SetActive(true);
                car4whee1.SetActive(true);
                car4wheebb.SetActive(true);
                car4wheefb.SetActive(true);
                car4wheeff.SetActive(true);
                break;
        }
        // Each role and car pair puts the rider at a fixed world point, with two choices by screen
        // height. Above 1242 pixels, x is 0.94 to 1.2 units closer to zero, and z is 0.05
        // throughout. For example, role 1 on car 1 goes to (-2.68, 1.53, 0.05) on a 1440-pixel
        // screen and to (-3.66, 1.53, 0.05) on a 1080-pixel one.
        switch (GameFirstPage._intance.RoleId)
        {
            case 1:
                // For RoleId 1 to 4, exactly one of the four rider objects is left active. If
                // CarId is outside 1 to 4, that rider is shown but keeps its previous position.
                role1.SetActive(true);
                role2.SetActive(false);
                role3.SetActive(false);
                role4.SetActive(false);
                switch (GameFirstPage._intance.CarId)
                {
                    case 1:
                        // Screen.height is read only when RoleInitial runs, so a later resolution
                        // change does not move the rider until RoleInitial runs again.
                        role1.transform.position = Screen.height > 1242 ? new Vector3(-2.68f, 1.53f, 0.05f) : new Vector3(-3.66f, 1.53f, 0.05f);
                        break;
                    case 2:
                        role1.transform.position = Screen.height > 1242 ? new Vector3(-2.67f, 1.44f, 0.05f) : new Vector3(-3.61f, 1.44f, 0.05f);
                        break;
                    case 3:
                        role1.transform.position = Screen.height > 1242 ? new Vector3(-3.15f, 1.58f, 0.05f) : new Vector3(-4.15f, 1.58f, 0.05f);
                        break;
                    case 4:
                        role1.transform.position = Screen.height > 1242 ? new Vector3(-3.37f, 1.63f, 0.05f) : new Vector3(-4.33f, 1.58f, 0.05f);
                        break;
                }
                break;
            case 2:
                role1.SetActive(false);
                role2.SetActive(true);
                role3.SetActive(false);
                role4.SetActive(false);
                switch (GameFirstPage._intance.CarId)
                {
                    case 1:
                        role2.transform.position = Screen.height > 1242 ? new Vector3(-2.75f, 1.53f, 0.05f) : new Vector3(-3.77f, 1.53f, 0.05f);
                        break;
                    case 2:
                        role2.transform.position = Screen.height > 1242 ? new Vector3(-2.76f, 1.51f, 0.05f) : new Vector3(-3.77f, 1.53f, 0.05f);
                        break;
                    case 3:
                        role2.transform.position = Screen.height > 1242 ? new Vector3(-3.2f, 1.53f, 0.05f) : new Vector3(-4.16f, 1.53f, 0.05f);
                        break;
                    case 4:
                        role2.transform.position = Screen.height > 1242 ? new Vector3(-3.35f, 1.67f, 0.05f) : new Vector3(-4.34f, 1.65f, 0.05f);
                        break;
                }
                break;
            case 3:
                role1.SetActive(false);
                role2.SetActive(false);
                role3.SetActive(true);
                role4.SetActive(false);
                switch (GameFirstPage._intance.CarId)
                {
                    case 1:
                        role3.transform.position = Screen.height > 1242 ? new Vector3(-2.62f, 1.6f, 0.05f) : new Vector3(-3.61f, 1.6f, 0.05f);
                        break;
                    case 2:
                        role3.transform.position = Screen.height > 1242 ? new Vector3(-2.62f, 1.48f, 0.05f) : new Vector3(-3.62f, 1.48f, 0.05f);
                        break;
                    case 3:
                        role3.transform.position = Screen.height > 1242 ? new Vector3(-2.86f, 1.66f, 0.05f) : new Vector3(-4.06f, 1.62f, 0.05f);
                        break;
                    case 4:
                        role3.transform.position = Screen.height > 1242 ? new Vector3(-3.1f, 1.75f, 0.05f) : new Vector3(-4.1f, 1.75f, 0.05f);
                        break;
                }
                break;
            case 4:
                role1.SetActive(false);
                role2.SetActive(false);
                role3.SetActive(false);
                role4.SetActive(true);
                switch (GameFirstPage._intance.CarId)
                {
                    case 1:
                        role4.transform.position = Screen.height > 1242 ? new Vector3(-2.72f, 1.43f, 0.05f) : new Vector3(-3.75f, 1.43f, 0.05f);
                        break;
                    case 2:
                        role4.transform.position = Screen.height > 1242 ? new Vector3(-2.72f, 1.43f, 0.05f) : new Vector3(-3.75f, 1.43f, 0.05f);
                        break;
                    case 3:
                        role4.transform.position = Screen.height > 1242 ? new Vector3(-3.11f, 1.6f, 0.05f) : new Vector3(-4.09f, 1.55f, 0.05f);
                        break;
                    case 4:
                        role4.transform.position = Screen.height > 1242 ? new Vector3(-3.25f, 1.7f, 0.05f) : new Vector3(-4.29f, 1.65f, 0.05f);
                        break;
                }
                break;
        }
    }
    
}
