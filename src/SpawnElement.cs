/*
 * Drives a side-scrolling level's spawning from a single scene component. On Start it reads the
 * selected round, sets one boss countdown and a difficulty multiplier, shuffles the boss order and
 * scatters thirty opening enemies to the right of the view. Each frame, Update runs separate
 * countdowns for waves, ground decoration, near decoration and hint text; when one expires it
 * calls the matching Create method, which instantiates a randomly chosen pattern and reloads that
 * countdown. While the game manager reports the playing state, Update also counts boss timers
 * down, shows the danger text, schedules a boss through Invoke and stops normal waves via the
 * shared createMonster flag. The multiplier spawnChangeRate shrinks every thirty seconds and
 * scales most wave waits, so waves arrive faster as a run goes on.
 */
using System;
using UnityEngine;

/// <summary>
/// Start and Update dereference RoundsSelect._instance, GameManager._intance and an object tagged
/// Player without checks, so all three must exist when this component starts. Every prefab field
/// used by a pattern must be assigned in the Inspector, because Instantiate fails on a null
/// original and the pattern then stops partway.
/// </summary>
public class SpawnElement : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start rather than Awake, so it is only set once this component's Start has run.
    /// Until then it is null, or it still refers to an earlier SpawnElement. A second SpawnElement
    /// in the scene would overwrite it with itself.
    /// </summary>
    public static SpawnElement _instance;

    /// <summary>
    /// Enemy prefabs come in three kinds with lettered variants, and each variant is used by its
    /// own patterns. The plain prefab and the "d" variant share the diagonal and vertical
    /// formations and the opening scatter, with the plain one on every fourth slot. The "a"
    /// variants sit two units behind an obstacle. The "b" variants appear alone or in a row of
    /// three. The "c" variants form the arrow clusters. The "d" variants also escort tanks.
    /// </summary>
    public GameObject enemy1;
    public GameObject enemy2;
    public GameObject enemy3;
    public GameObject enemy1a;
    public GameObject enemy2a;
    public GameObject enemy3a;
    public GameObject enemy1b;
    public GameObject enemy2b;
    public GameObject enemy3b;
    public GameObject enemy1c;
    public GameObject enemy2c;
    public GameObject enemy3c;
    public GameObject enemy1d;
    public GameObject enemy2d;
    public GameObject enemy3d;

    //障碍物
    public GameObject obstacle1;
    public GameObject obstacle2;
    public GameObject obstacle3;

    /// <summary>
    /// Tanks come only from the middle band of wave rolls. They appear alone at x 12, as a triangle
    /// of three, or leading a block of four "d" enemies.
    /// </summary>
    public GameObject tank1;
    public GameObject tank2;

    /// <summary>
    /// mineLand and mineJumping are only placed here; their movement is left to the prefabs.
    /// mineRolling and RollingShadow must carry a Rigidbody2D, because CreateWave writes their
    /// velocity directly. Each rolling mine is paired with a shadow half a unit lower that is given
    /// the same velocity, so the two move together.
    /// </summary>
    public GameObject mineLand;
    public GameObject mineJumping;
    public GameObject mineRolling;
    public GameObject RollingShadow;

    /// <summary>
    /// The falling-rocket pattern sets gravityScale on rocket, so the prefab needs a Rigidbody2D.
    /// rocketShadow marks where a rocket lands; the aimed rockets fly to its position.
    /// </summary>
    public GameObject rocket;
    public GameObject rocketShadow;

    /// <summary>
    /// Both planes are created with the one-argument Instantiate, so they appear at the position
    /// and rotation stored in the prefab itself, not at a spawn column chosen here.
    /// </summary>
    public GameObject enemyPlane;
    public GameObject friendPlane;
   

    //boss

    public GameObject boss1;
    public GameObject boss2;
    public GameObject boss3;

    //地面装饰物
    public GameObject grass1;
    public GameObject stone1;
    public GameObject stone2;
    public GameObject stone3;
    //近景装饰物
    public GameObject near1;
    public GameObject near2;
    public GameObject near3;
    public GameObject near4;

    //文字提示
    public GameObject dangerText;
    /// <summary>
    /// Hidden in Start and not touched again in this class. The hint countdown in Update clears
    /// only the danger, win and lose texts.
    /// </summary>
    public GameObject ruaAwayText;
    public GameObject winText;
    public GameObject loseText;


    /// <summary>
    /// Seconds the danger text stays up; each boss announcement sets it to 2. Whenever it is at or
    /// below zero, Update hides the danger, win and lose texts on every frame. Any of those texts
    /// shown from elsewhere therefore disappears on the next frame unless hintTime is above zero.
    /// </summary>
    public float hintTime;

    /// <summary>
    /// Looked up once in Start and never refreshed. The rocket patterns read its position at spawn
    /// time, so they aim at where the player was when the wave was rolled, not where the player is
    /// later.
    /// </summary>
    private GameObject target;
    /// <summary>
    /// Starting height of a diagonal formation. Each diagonal pattern draws it anew and reads it
    /// only within the same call, so no value carries over between waves.
    /// </summary>
    private float startY;
    /// <summary>
    /// yBothPosition and yPos1 are both drawn independently in [-2.5, 0] at the start of every
    /// wave. Single-row patterns place their pieces on yBothPosition. Cluster and multi-row
    /// patterns offset their rows from yPos1.
    /// </summary>
    private float yBothPosition;
    private float yPos1;

    /// <summary>
    /// Boss countdowns in seconds. Start gives at most one of the four a positive value, chosen by
    /// the round. Each counts down only while the game is in the playing state, and its boss
    /// appears two seconds after the timer crosses zero.
    /// </summary>
    public float boss1Time;
    public float boss2Time;
    public float boss3Time;
    /// <summary>
    /// Used only by round codes without a case of their own. When it expires, the next boss in
    /// BossResultArray appears, rather than a fixed one.
    /// </summary>
    public float bossTime;

    /// <summary>
    /// Each flag is armed on every frame its timer is still above zero, and cleared once its boss
    /// is scheduled. This makes the zero crossing trigger exactly once, instead of on every later
    /// frame where the timer stays at or below zero. A timer that starts at zero never arms its
    /// flag, so that boss never comes.
    /// </summary>
    public bool boss1Come;
    public bool boss2Come;
    public bool boss3Come;
    public bool bossCome;

    /// <summary>
    /// Gate checked by CreateWave. Start sets it true and every boss announcement sets it false. No
    /// other code in this class sets it back to true.
    /// </summary>
    public bool createMonster;
    /// <summary>
    /// Index into BossResultArray of the next boss on the rotating bossTime path. Update advances
    /// it after each announcement and wraps it, so it runs 0, 1, 2, 0.
    /// </summary>
    public int BossId;
    /// <summary>
    /// Source values for the shuffle in Start. The shuffle overwrites entries as it picks them, so
    /// after Start this array no longer lists the three bosses; BossResultArray holds the shuffled
    /// order. Both arrays must have the same length, or the shuffle writes past the end of
    /// BossResultArray.
    /// </summary>
    public int[] BossArray = { 1, 2, 3 };
    public int[] BossResultArray = new int[3];

    /// <summary>
    /// Seconds until the next ground and near decoration. Start sets both to 1, and each Create
    /// call redraws its own value.
    /// </summary>
    public float spawnGroundInterval;
    public float spawnNearInterval;
    /// <summary>
    /// Clock for the difficulty step. It restarts at thirty seconds after each step.
    /// </summary>
    private float spawnChangeInterval;
    /// <summary>
    /// Multiplier for most wave waits. Start sets it per round, between 0.6 and 1.1, and Update
    /// lowers it by 0.05 every thirty seconds while it is above 0.3. Example: at 0.8, a diagonal
    /// formation (2 × rate) waits 1.6 s before the next wave. About four steps, roughly two minutes
    /// later, the rate is near 0.6 and the same pattern waits about 1.2 s.
    /// </summary>
    private float spawnChangeRate;
    /// <summary>
    /// Seconds left until the next CreateWave call. Every path through CreateWave assigns a new
    /// value, including the blocked path, so the wave countdown never stays at zero for long.
    /// </summary>
    public float spawnInterval;

    // Use this for initialization
    void Start()
    {
        // Start overwrites every timer, flag and BossId below. Values typed into the Inspector for
        // those public fields have no effect once play begins. Prefab references, hintTime and the
        // two boss arrays keep their serialized values.
        _instance = this;
        // If no object carries the Player tag at this moment, target stays null and the rocket
        // patterns fail when they read its transform.
        target = GameObject.FindGameObjectWithTag("Player");
        dangerText.SetActive(false);
        ruaAwayText.SetActive(false);
        winText.SetActive(false);
        loseText.SetActive(false);

        boss1Time = 0;
        boss2Time = 0;
        boss3Time = 0;
        bossTime = 0;
        boss1Come = false;
        boss2Come = false;
        boss3Come = false;
        bossCome = false;
        BossId = 0;
        createMonster = true;
        // With two int arguments Random.Range excludes the upper bound, so this always yields 3.
        // The first wave is rolled three seconds after start.
        spawnInterval = UnityEngine.Random.Range(3, 4);
        // The first difficulty step comes thirty seconds after start. The two decoration timers
        // begin at one second, so scenery appears before the first wave.
        spawnChangeInterval = 30;
        spawnGroundInterval = 1;
        spawnNearInterval = 1;

        // Each listed round code sets exactly one boss timer and the starting rate. Higher codes
        // bring a later boss and a smaller multiplier. Example: round 203 brings boss3 after 90
        // seconds of play and starts waves at 0.75 of their base waits.
        switch (RoundsSelect._instance.selectedRound)
        {
            case 101:
                boss1Time = 30f;
                spawnChangeRate = 1.1f;
                break;
            case 102:
                boss2Time = 40f;
                spawnChangeRate = 1;
                break;
            case 103:
                boss3Time = 50f;
                spawnChangeRate = 0.9f;
                break;
            case 201:
                boss1Time = 70f;
                spawnChangeRate = 0.85f;
                break;
            case 202:
                boss2Time = 80f;
                spawnChangeRate = 0.8f;
                break;
            case 203:
                boss3Time = 90f;
                spawnChangeRate = 0.75f;
                break;
            case 301:
                boss1Time = 110f;
                spawnChangeRate = 0.7f;
                break;
            case 302:
                boss2Time = 120f;
                spawnChangeRate = 0.65f;
                break;
            case 303:
                boss3Time = 130f;
                spawnChangeRate = 0.6f;
                break;
            // Any unlisted round code uses the rotating path: only bossTime is positive, the boss
            // comes from the shuffled order, and the base rate is 1.
            default:
                bossTime = 40f;
                spawnChangeRate = 1f;
                break;
        }

        //boss打乱顺序
        for (int i = 0; i < BossArray.Length; i++)
        {
            // Draws from the still-unused prefix [0, Length − i) and moves the last unused value
            // into the drawn slot, so every value is taken exactly once and each of the six orders
            // is equally likely. Trace on {1,2,3} with draws 1, 0, 0: take 2, array becomes
            // {1,3,3}; take 1, array becomes {3,3,3}; take 3. Result {2,1,3}.
            int randomValue = UnityEngine.Random.Range(0, BossArray.Length - i);
            BossResultArray[i] = BossArray[randomValue];
            BossArray[randomValue] = BossArray[BossArray.Length - i - 1];
        }
        // Runs after the shuffle and regardless of game state, so the opening enemies are placed
        // even before the manager reports playing.
        StartGame();
    }

    // Update is called once per frame
    void Update()
    {
        // The ramp is not tied to game state, so it keeps running while play is paused or before
        // it starts. The reset and the decrement happen in the same frame, so each step takes
        // thirty seconds plus one frame. Once the rate is no longer above 0.3, the clock stops as
        // well. Starting from 0.6, about six steps, roughly three minutes, bring it to about 0.3.
        if (spawnChangeRate > 0.3f)
        {
            if (spawnChangeInterval > 0)
            {
                spawnChangeInterval -= Time.deltaTime;
            }
            else
            {
                spawnChangeInterval = 30f;
                spawnChangeRate -= 0.05f;
            }
        }
        // The countdown runs in every game state. CreateWave itself checks the state and
        // createMonster, and when either blocks a wave it only reloads a three-second retry. Any
        // overshoot below zero is discarded, because CreateWave assigns a fresh interval rather
        // than adding to the remainder.
        if (spawnInterval > 0)
        {
            spawnInterval -= Time.deltaTime;
        }
        else
        {
            CreateWave();
        }
        // Decoration keeps being created in every game state and during boss phases, because
        // neither countdown checks the game state or createMonster.
        if (spawnGroundInterval > 0)
        {
            spawnGroundInterval -= Time.deltaTime;
        }
        else
        {
            //生成贴近地面装饰物
            CreateGroundObject();
        }
        if (spawnNearInterval > 0)
        {
            spawnNearInterval -= Time.deltaTime;
        }
        else
        {
            //生成近景装饰物
            CreateNearObject();
        }
        // Once the countdown has run out, the three texts are hidden again on every frame, not
        // just once. Each boss announcement raises hintTime to 2, which keeps the danger text
        // visible for that long.
        if (hintTime > 0)
        {
            hintTime -= Time.deltaTime;
        }
        else
        {
            dangerText.SetActive(false);
            winText.SetActive(false);
            loseText.SetActive(false);
        }
        // Boss timers tick only here, so they freeze whenever the state is not playing. Example: a
        // 30-second timer interrupted after 20 seconds of play resumes with 10 seconds left.
        if (GameManager._intance.GameState == GameManager.GAMESTATE_PLAYING)
        {
            // When the timer drops to zero or below in a frame, the check right after it sees the
            // armed flag in the same frame, so the announcement is never a frame late. The
            // two-second Invoke delay matches hintTime, so the danger text clears at about the
            // moment the boss appears. Invoke finds the method by its name string, which must
            // match CreateBoss1 exactly.
            if (boss1Time > 0)
            {
                boss1Time -= Time.deltaTime;
                boss1Come = true;
            }
            if (boss1Time <= 0 && boss1Come)
            { 
                dangerText.SetActive(true);
                hintTime = 2f;
                Invoke("CreateBoss1", 2);
                // Normal waves stop once a boss is announced. CreateWave then only retries every
                // 3 seconds until createMonster is true again.
                createMonster = false;
                boss1Come = false;
            }
            // Same sequence as for boss1. The three fixed-boss blocks do not depend on each other,
            // so a round that gave two of these timers positive values would announce both bosses.
            if (boss2Time > 0)
            {
                boss2Time -= Time.deltaTime;
                boss2Come = true;
            }
            if (boss2Time <= 0 && boss2Come)
            {
                dangerText.SetActive(true);
                hintTime = 2f;
                Invoke("CreateBoss2", 2);
                createMonster = false;
                boss2Come = false;
            }
            if (boss3Time > 0)
            {
                boss3Time -= Time.deltaTime;
                boss3Come = true;
            }
            if (boss3Time <= 0 && boss3Come)
            {
                dangerText.SetActive(true);
                hintTime = 2f;
                Invoke("CreateBoss3", 2);
                createMonster = false;
                boss3Come = false;
            }
            // The rotating path. The boss is taken from the shuffled order at the moment of
            // announcement, not when the timer was set.
            if (bossTime > 0)
            {
                bossTime -= Time.deltaTime;
                bossCome = true;
            }
            if (bossTime <= 0 && bossCome)
            {
                dangerText.SetActive(true);
                hintTime = 2f;
                // BossResultArray holds only the values 1 to 3 after the shuffle, and BossId stays
                // within 0 to 2, so one of the three cases always matches.
                switch (BossResultArray[BossId])
                {
                    case 1:
                        Invoke("CreateBoss1", 2);
                        break;
                    case 2:
                        Invoke("CreateBoss2", 2);
                        break;
                    case 3:
                        Invoke("CreateBoss3", 2);
                        break;
                    default:
                        break;
                }
                // After the third boss the shuffled order repeats from the start; it is not
                // shuffled again. Nothing in this class raises bossTime after it expires, so the
                // next entry is used only if bossTime is set above zero once more.
                BossId++;
                if (BossId == 3)
                {
                    BossId -= 3;
                }
                createMonster = false;
                bossCome = false;
            }
        }
    }

    /// <summary>
    /// 生成Boss1
    /// </summary>
    public void CreateBoss1()
    {
        // Reached through Invoke two seconds after the announcement. Bosses appear at x 12, two
        // units further right than most waves start, at height −1. Spawning a boss does not set
        // createMonster back to true.
        Instantiate(boss1, new Vector3(12f, -1f, 0), Quaternion.identity);
    }
    /// <summary>
    /// 生成Boss2
    /// </summary>
    public void CreateBoss2()
    {
        // Same spawn point as the other bosses; only the prefab differs.
        Instantiate(boss2, new Vector3(12f, -1f, 0), Quaternion.identity);
    }

    /// <summary>
    /// 生成Boss3
    /// </summary>
    public void CreateBoss3()
    {
        // Same spawn point as the other bosses; only the prefab differs.
        Instantiate(boss3, new Vector3(12f, -1f, 0), Quaternion.identity);
    }

    /// <summary>
    /// 生成一波怪物
    /// </summary>
    public void CreateWave()
    {
        // Both gates are read at call time. When either blocks, no roll happens and only the retry
        // wait below is set.
        if (GameManager._intance.GameState == GameManager.GAMESTATE_PLAYING && createMonster)
        {
            // Result runs from 1 to 100. Values 1–49 (49%) select the general pool of 72 patterns,
            // 50–74 (25%) the tank pool of 12, and 75–100 (26%) the mine, rocket and plane pool of
            // 12.
            int result = UnityEngine.Random.Range(1, 101);

            // Both heights are drawn on every wave, even when the chosen pattern uses neither, so
            // each wave consumes the same number of random draws up to this point.
            yBothPosition = UnityEngine.Random.Range(-2.5f, 0);
            yPos1 = UnityEngine.Random.Range(-2.5f, 0);

            if (result < 50)
            {
                // The int overload excludes 73, so each of the cases 1 to 72 has a 1 in 72 chance.
                // Every case reloads spawnInterval before breaking.
                int result2 = UnityEngine.Random.Range(1, 73);
                switch (result2)
                {
                    // Cases 1 to 6 place a single piece at x 10 on yBothPosition with the shortest
                    // wait, 0.3 × rate. At rate 1 the next wave is rolled 0.3 s later.
                    case 1:
                        Instantiate(enemy1b, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.3f * spawnChangeRate;
                        break;
                    case 2:
                        Instantiate(enemy2b, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.3f * spawnChangeRate;
                        break;
                    case 3:
                        Instantiate(enemy3b, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.3f * spawnChangeRate;
                        break;
                    case 4:
                        Instantiate(obstacle1, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.3f * spawnChangeRate;
                        break;
                    case 5:
                        Instantiate(obstacle2, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.3f * spawnChangeRate;
                        break;
                    case 6:
                        Instantiate(obstacle3, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.3f * spawnChangeRate;
                        break;
                    case 7:
                        // Cases 7 to 18 build a diagonal: twelve or nine enemies 1.5 units apart
                        // in x, rising 0.2 per slot from a startY in [−3, −2]. Slots 0, 4 and 8
                        // use the plain prefab and the rest the "d" variant. Example: twelve slots
                        // from startY −2.5 end at x 26.5, y −0.3.
                        startY = UnityEngine.Random.Range(-3f, -2f);
                        for (int i = 0; i < 12; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy1, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy1d, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 8:
                        // The descending variants draw startY with int arguments, so it is −1 or
                        // 0, and each slot lowers y by 0.2. With twelve slots from 0, the last
                        // enemy sits at x 26.5, y −2.2.
                        startY = UnityEngine.Random.Range(-1, 1);
                        for (int i = 0; i < 12; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy1, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy1d, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 9:
                        startY = UnityEngine.Random.Range(-3f, -2f);
                        // The nine-slot form still puts plain enemies on slots 0, 4 and 8, giving
                        // three plain and six "d" enemies.
                        for (int i = 0; i < 9; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy1, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy1d, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 10:
                        startY = UnityEngine.Random.Range(-1, 1);
                        for (int i = 0; i < 9; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy1, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy1d, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 11:
                        startY = UnityEngine.Random.Range(-3f, -2f);
                        for (int i = 0; i < 12; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy2, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy2d, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 12:
                        startY = UnityEngine.Random.Range(-1, 1);
                        for (int i = 0; i < 12; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy2, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy2d, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 13:
                        startY = UnityEngine.Random.Range(-3f, -2f);
                        for (int i = 0; i < 9; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy2, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy2d, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 14:
                        startY = UnityEngine.Random.Range(-1, 1);
                        for (int i = 0; i < 9; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy2, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy2d, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 15:
                        startY = UnityEngine.Random.Range(-3f, -2f);
                        for (int i = 0; i < 12; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy3, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy3d, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 16:
                        startY = UnityEngine.Random.Range(-1, 1);
                        for (int i = 0; i < 12; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy3, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy3d, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 17:
                        startY = UnityEngine.Random.Range(-3f, -2f);
                        for (int i = 0; i < 9; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy3, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy3d, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 18:
                        startY = UnityEngine.Random.Range(-1, 1);
                        for (int i = 0; i < 9; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy3, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy3d, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 19:
                        // Cases 19 to 27 pair one obstacle at x 10 with an "a" enemy two units
                        // behind it on the same row. Together they cover all nine combinations of
                        // the three obstacles and the three enemy kinds, each waiting 1 × rate.
                        Instantiate(obstacle1, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 20:
                        Instantiate(obstacle2, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 21:
                        Instantiate(obstacle3, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 22:
                        Instantiate(obstacle1, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 23:
                        Instantiate(obstacle2, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 24:
                        Instantiate(obstacle3, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 25:
                        Instantiate(obstacle1, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 26:
                        Instantiate(obstacle2, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 27:
                        Instantiate(obstacle3, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 28:
                        // Cases 28 to 33 form an arrow: a lead at x 10 on yPos1 and two wingmen at
                        // x 11, half a unit above and below. The lead and the wings use two
                        // different "c" kinds, and the six cases cover every ordered pair. Each
                        // waits 0.8 × rate.
                        Instantiate(enemy1c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy2c, new Vector3(11f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 29:
                        Instantiate(enemy2c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy3c, new Vector3(11f , yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 30:
                        Instantiate(enemy3c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy1c, new Vector3(11f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 31:
                        Instantiate(enemy1c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy3c, new Vector3(11f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 32:
                        Instantiate(enemy2c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy1c, new Vector3(11f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 33:
                        Instantiate(enemy3c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy2c, new Vector3(11f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 34:
                        // Cases 34 to 42 double the obstacle-and-enemy pair into two rows 0.8
                        // apart, centred on yPos1. With yPos1 at −1 the rows sit at −1.4 and −0.6.
                        Instantiate(obstacle1, new Vector3(10f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(obstacle1, new Vector3(10f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 35:
                        Instantiate(obstacle1, new Vector3(10f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(obstacle1, new Vector3(10f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 36:
                        Instantiate(obstacle1, new Vector3(10f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(obstacle1, new Vector3(10f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 37:
                        Instantiate(obstacle2, new Vector3(10f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(obstacle2, new Vector3(10f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 38:
                        Instantiate(obstacle2, new Vector3(10f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(obstacle2, new Vector3(10f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 39:
                        Instantiate(obstacle2, new Vector3(10f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(obstacle2, new Vector3(10f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 40:
                        Instantiate(obstacle3, new Vector3(10f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(obstacle3, new Vector3(10f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 41:
                        Instantiate(obstacle3, new Vector3(10f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(obstacle3, new Vector3(10f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 42:
                        Instantiate(obstacle3, new Vector3(10f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 - 0.4f, 0f), Quaternion.identity);
                        Instantiate(obstacle3, new Vector3(10f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 + 0.4f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 43:
                        startY = UnityEngine.Random.Range(-3f, -2f);
                        // The loop bound is drawn again on every check of the condition, so the
                        // row ends at the first slot that is not below a fresh draw from 5 to 11.
                        // Slots 0 to 4 are always below any draw, so at least five enemies appear,
                        // and at most eleven.
                        for (int i = 0; i < UnityEngine.Random.Range(5, 12); i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy1, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy1d, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 44:
                        startY = UnityEngine.Random.Range(-1, 1);
                        for (int i = 0; i < UnityEngine.Random.Range(5, 12); i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy1, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy1d, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 45:
                        startY = UnityEngine.Random.Range(-3f, -2f);
                        for (int i = 0; i < UnityEngine.Random.Range(5, 12); i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy2, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy2d, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 46:
                        startY = UnityEngine.Random.Range(-1, 1);
                        for (int i = 0; i < UnityEngine.Random.Range(5, 12); i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy2, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy2d, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 47:
                        startY = UnityEngine.Random.Range(-3f, -2f);
                        for (int i = 0; i < UnityEngine.Random.Range(5, 12); i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy3, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy3d, new Vector3(10 + 1.5f * i, startY + 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 48:
                        startY = UnityEngine.Random.Range(-1, 1);
                        for (int i = 0; i < UnityEngine.Random.Range(5, 12); i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy3, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy3d, new Vector3(10 + 1.5f * i, startY - 0.2f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 2 * spawnChangeRate;
                        break;
                    case 49:
                        // Cases 49 to 54 extend the arrow with a tail at x 12 back on yPos1. In
                        // each case all three "c" kinds appear, with the wing kind used twice.
                        Instantiate(enemy1c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy2c, new Vector3(11f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3c, new Vector3(12f, yPos1, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 50:
                        Instantiate(enemy2c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy3c, new Vector3(11f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1c, new Vector3(12f, yPos1, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 51:
                        Instantiate(enemy3c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy1c, new Vector3(11f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2c, new Vector3(12f, yPos1, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 52:
                        Instantiate(enemy1c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy3c, new Vector3(11f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2c, new Vector3(12f, yPos1, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 53:
                        Instantiate(enemy2c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy1c, new Vector3(11f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3c, new Vector3(12f, yPos1, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 54:
                        Instantiate(enemy3c, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy2c, new Vector3(11f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2c, new Vector3(11f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1c, new Vector3(12f, yPos1, 0), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 55:
                        // Cases 55 to 63 use three rows at yPos1 − 0.8, yPos1 and yPos1 + 0.8.
                        // Since yPos1 lies in [−2.5, 0], the rows together span from −3.3 up to
                        // 0.8.
                        Instantiate(obstacle1, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle1, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle1, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 56:
                        Instantiate(obstacle1, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle1, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle1, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 57:
                        Instantiate(obstacle1, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle1, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle1, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 58:
                        Instantiate(obstacle2, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle2, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle2, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 59:
                        Instantiate(obstacle2, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle2, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle2, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 60:
                        Instantiate(obstacle2, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle2, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle2, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 61:
                        Instantiate(obstacle3, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle3, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle3, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy1a, new Vector3(12f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 62:
                        Instantiate(obstacle3, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle3, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle3, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy2a, new Vector3(12f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 63:
                        Instantiate(obstacle3, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle3, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle3, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        Instantiate(enemy3a, new Vector3(12f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 64:
                        // Cases 64 to 66 build a vertical wall at x 10: twelve enemies from y −4.2
                        // up to 1.3 in 0.5 steps. The wall ignores both rolled heights, and slots
                        // 0, 4 and 8 use the plain prefab. Each waits 0.5 × rate.
                        for (int i = 0; i < 12; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy1, new Vector3(10, -4.2f + 0.5f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy1d, new Vector3(10, -4.2f + 0.5f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 0.5f * spawnChangeRate;
                        break;
                    case 65:
                        for (int i = 0; i < 12; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy2, new Vector3(10, -4.2f + 0.5f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy2d, new Vector3(10, -4.2f + 0.5f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 0.5f * spawnChangeRate;
                        break;
                    case 66:
                        for (int i = 0; i < 12; i++)
                        {
                            if (i % 4 == 0)
                            {
                                Instantiate(enemy3, new Vector3(10, -4.2f + 0.5f * i, 0), Quaternion.identity);
                            }
                            else
                            {
                                Instantiate(enemy3d, new Vector3(10, -4.2f + 0.5f * i, 0), Quaternion.identity);
                            }
                        }
                        spawnInterval = 0.5f * spawnChangeRate;
                        break;
                    case 67:
                        // Cases 67 to 69 line up three "b" enemies on yBothPosition at x 10, 12
                        // and 15, with gaps of two then three units. Each waits 0.6 × rate.
                        Instantiate(enemy1b, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy1b, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy1b, new Vector3(15f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.6f * spawnChangeRate;
                        break;
                    case 68:
                        Instantiate(enemy2b, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy2b, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy2b, new Vector3(15f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.6f * spawnChangeRate;
                        break;
                    case 69:
                        Instantiate(enemy3b, new Vector3(10f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy3b, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        Instantiate(enemy3b, new Vector3(15f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.6f * spawnChangeRate;
                        break;
                    case 70:
                        // Cases 70 to 72 stack three identical obstacles in a column 0.8 apart
                        // around yPos1, with no enemies. Each waits 0.8 × rate.
                        Instantiate(obstacle1, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle1, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle1, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 71:
                        Instantiate(obstacle2, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle2, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle2, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                    case 72:
                        Instantiate(obstacle3, new Vector3(10f, yPos1 - 0.8f, 0f), Quaternion.identity);
                        Instantiate(obstacle3, new Vector3(10f, yPos1, 0f), Quaternion.identity);
                        Instantiate(obstacle3, new Vector3(10f, yPos1 + 0.8f, 0f), Quaternion.identity);
                        spawnInterval = 0.8f * spawnChangeRate;
                        break;
                }
            }
            else if (result < 75)
            {
                // The int overload excludes 13, so each of the cases 1 to 12 has a 1 in 12 chance.
                int result3 = UnityEngine.Random.Range(1, 13);
                switch (result3)
                {
                    case 1:
                        // Single tanks start at x 12 on yBothPosition and use the short wait 0.4 ×
                        // rate.
                        Instantiate(tank1, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.4f * spawnChangeRate;
                        break;
                    case 2:
                        Instantiate(tank2, new Vector3(12f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.4f * spawnChangeRate;
                        break;
                    case 3:
                        // Cases 3 to 6 form a triangle: a lead on yPos1 at x 12 and two tanks at x
                        // 14, 0.75 above and below. The four cases cover both tank kinds as lead
                        // and as wings.
                        Instantiate(tank1, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(tank1, new Vector3(14f, yPos1 - 0.75f, 0), Quaternion.identity);
                        Instantiate(tank1, new Vector3(14f, yPos1 + 0.75f, 0), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 4:
                        Instantiate(tank2, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(tank2, new Vector3(14f, yPos1 - 0.75f, 0), Quaternion.identity);
                        Instantiate(tank2, new Vector3(14f, yPos1 + 0.75f, 0), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 5:
                        Instantiate(tank1, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(tank2, new Vector3(14f, yPos1 - 0.75f, 0), Quaternion.identity);
                        Instantiate(tank2, new Vector3(14f, yPos1 + 0.75f, 0), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 6:
                        Instantiate(tank2, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(tank1, new Vector3(14f, yPos1 - 0.75f, 0), Quaternion.identity);
                        Instantiate(tank1, new Vector3(14f, yPos1 + 0.75f, 0), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 7:
                        // Cases 7 to 12 place a tank at x 12 ahead of four "d" enemies in a 2 × 2
                        // block at x 14 and 16, half a unit above and below yPos1. The six cases
                        // cover each tank kind with each enemy kind.
                        Instantiate(tank1, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy1d, new Vector3(14f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1d, new Vector3(14f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1d, new Vector3(16f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1d, new Vector3(16f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;

                        break;
                    case 8:
                        Instantiate(tank1, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy2d, new Vector3(14f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2d, new Vector3(14f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2d, new Vector3(16f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2d, new Vector3(16f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;

                        break;
                    case 9:
                        Instantiate(tank1, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy3d, new Vector3(14f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3d, new Vector3(14f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3d, new Vector3(16f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3d, new Vector3(16f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;

                        break;
                    case 10:
                        Instantiate(tank2, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy1d, new Vector3(14f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1d, new Vector3(14f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1d, new Vector3(16f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy1d, new Vector3(16f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 11:
                        Instantiate(tank2, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy2d, new Vector3(14f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2d, new Vector3(14f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2d, new Vector3(16f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy2d, new Vector3(16f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 12:
                        Instantiate(tank2, new Vector3(12f, yPos1, 0f), Quaternion.identity);
                        Instantiate(enemy3d, new Vector3(14f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3d, new Vector3(14f, yPos1 + 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3d, new Vector3(16f, yPos1 - 0.5f, 0), Quaternion.identity);
                        Instantiate(enemy3d, new Vector3(16f, yPos1 + 0.5f, 0), Quaternion.identity);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                }

            }
            else
            {
                // The int overload excludes 13, so each of the cases 1 to 12 has a 1 in 12 chance.
                int result4 = UnityEngine.Random.Range(1, 13);
                switch (result4)
                {
                    case 1:
                        Instantiate(mineLand, new Vector3(10.0f, yBothPosition, 0f), Quaternion.identity);
                        spawnInterval = 0.5f * spawnChangeRate;
                        break;
                    case 2:
                        // The rocket starts high at (10, 10), tilted −45 degrees, and its shadow
                        // is placed at the player's current position. iTween waits 1.5 s, then
                        // moves the rocket to the shadow over 0.2 s, so it lands 1.7 s after
                        // spawning. That is within the 2 s before both are destroyed. The fixed
                        // 1.7 s wait rolls the next wave at the moment of impact, whatever the
                        // rate.
                        GameObject myRocket = Instantiate(rocket, new Vector3(10.0f, 10.0f, 0f), Quaternion.identity);
                        myRocket.transform.Rotate(0, 0, -45);
                        GameObject myRocketShadow = Instantiate(
                            rocketShadow, target.transform.position, Quaternion.identity);
                        //火箭飞向自动机
                        iTween.MoveTo(myRocket, iTween.Hash("position", myRocketShadow.transform.position, "time", 0.2f, "delay", 1.5f));
                        spawnInterval = 1.7f;
                        Destroy(myRocket, 2);
                        Destroy(myRocketShadow, 2);
                        break;
                    case 3:
                        // Three jumping mines at x 12, 16 and 20. Each draws its own height in
                        // [−2.5, 2], so they ignore the wave's rolled heights.
                        Instantiate(mineJumping, new Vector3(12.0f, UnityEngine.Random.Range(-2.5f, 2f), 0f), Quaternion.identity);
                        Instantiate(mineJumping, new Vector3(16.0f, UnityEngine.Random.Range(-2.5f, 2f), 0f), Quaternion.identity);
                        Instantiate(mineJumping, new Vector3(20.0f, UnityEngine.Random.Range(-2.5f, 2f), 0f), Quaternion.identity);
                        spawnInterval = 0.5f * spawnChangeRate;
                        break;
                    case 4:
                        // Rolling mines get their velocity set once, −6 units per second in x, and
                        // each shadow starts half a unit below its mine. The three mines sit at x
                        // 10, 12 and 15, offset 0, +1.5 and −1.5 from yBothPosition.
                        GameObject mineR1 = Instantiate(mineRolling, new Vector3(10.0f, yBothPosition, 0f), Quaternion.identity);
                        GameObject Shadow1 = Instantiate(RollingShadow, new Vector3(10.0f, yBothPosition - 0.5f, 0f), Quaternion.identity);
                        // GetComponent returns null when the prefab lacks a Rigidbody2D, and
                        // setting velocity then throws. The rest of this pattern and its
                        // spawnInterval assignment would be skipped.
                        mineR1.GetComponent<Rigidbody2D>().velocity = new Vector2(-6, 0);
                        Shadow1.GetComponent<Rigidbody2D>().velocity = new Vector2(-6, 0);
                        GameObject mineR2 = Instantiate(mineRolling, new Vector3(12.0f, yBothPosition + 1.5f, 0f), Quaternion.identity);
                        GameObject Shadow2 = Instantiate(RollingShadow, new Vector3(12.0f, yBothPosition - 0.5f + 1.5f, 0f), Quaternion.identity);
                        mineR2.GetComponent<Rigidbody2D>().velocity = new Vector2(-6, 0);
                        Shadow2.GetComponent<Rigidbody2D>().velocity = new Vector2(-6, 0);
                        GameObject mineR3 = Instantiate(mineRolling, new Vector3(15.0f, yBothPosition - 1.5f, 0f), Quaternion.identity);
                        GameObject Shadow3 = Instantiate(RollingShadow, new Vector3(15.0f, yBothPosition - 0.5f - 1.5f, 0f), Quaternion.identity);
                        mineR3.GetComponent<Rigidbody2D>().velocity = new Vector2(-6, 0);
                        Shadow3.GetComponent<Rigidbody2D>().velocity = new Vector2(-6, 0);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 5:
                        // Six land mines 5 units apart from x 10 to 35, each at its own height in
                        // [−4, −0.25]. At 3 × rate this is the longest of the rate-scaled waits.
                        Instantiate(mineLand, new Vector3(10f, UnityEngine.Random.Range(-4f, -0.25f), 0f), Quaternion.identity);
                        Instantiate(mineLand, new Vector3(15f, UnityEngine.Random.Range(-4f, -0.25f), 0f), Quaternion.identity);
                        Instantiate(mineLand, new Vector3(20f, UnityEngine.Random.Range(-4f, -0.25f), 0f), Quaternion.identity);
                        Instantiate(mineLand, new Vector3(25f, UnityEngine.Random.Range(-4f, -0.25f), 0f), Quaternion.identity);
                        Instantiate(mineLand, new Vector3(30f, UnityEngine.Random.Range(-4f, -0.25f), 0f), Quaternion.identity);
                        Instantiate(mineLand, new Vector3(35f, UnityEngine.Random.Range(-4f, -0.25f), 0f), Quaternion.identity);
                        spawnInterval = 3 * spawnChangeRate;
                        break;
                    case 6:
                        // One aimed rocket as in case 2, but with a 1.7 s delay, so it lands 1.9 s
                        // after spawning, still before the 2 s destruction. Three more rockets
                        // drop from 12 units above points 2.5, 5 and 7.5 ahead of the player. Each
                        // has a shadow at the player's height beneath it.
                        GameObject myRocket2 = Instantiate(rocket, new Vector3(10.0f, 10.0f, 0f), Quaternion.identity);
                        myRocket2.transform.Rotate(0, 0, -45);
                        GameObject myRocket2Shadow = Instantiate(
                            rocketShadow, target.transform.position, Quaternion.identity);
                        //火箭飞向自动机
                        iTween.MoveTo(myRocket2, iTween.Hash("position", myRocket2Shadow.transform.position,"time",0.2f,"delay",1.7f));
                        GameObject Rocket5 = Instantiate(rocket, 
                            new Vector3(target.transform.position.x + 2.5f, target.transform.position.y + 12, transform.position.z),
                            Quaternion.identity);
                        // gravityScale scales the global 2D gravity for this body only. The
                        // farther rockets get 1.6 and 1.8, so they fall faster than this one. The
                        // three dropped rockets take their z from this spawner's transform rather
                        // than 0.
                        Rocket5.GetComponent<Rigidbody2D>().gravityScale = 1.4f;
                        GameObject Rocket5Shadow = Instantiate(
                            rocketShadow, new Vector3(target.transform.position.x + 2.5f, target.transform.position.y, transform.position.z),
                            Quaternion.identity);
                        GameObject Rocket6 = Instantiate(rocket, 
                            new Vector3(target.transform.position.x + 5f, target.transform.position.y + 12, transform.position.z),
                            Quaternion.identity);
                        Rocket6.GetComponent<Rigidbody2D>().gravityScale = 1.6f;
                        GameObject Rocket6Shadow = Instantiate(
                            rocketShadow, new Vector3(target.transform.position.x + 5f, target.transform.position.y, transform.position.z),
                            Quaternion.identity);
                        GameObject Rocket7 = Instantiate(rocket, 
                            new Vector3(target.transform.position.x + 7.5f, target.transform.position.y + 12, transform.position.z),
                            Quaternion.identity);
                        Rocket7.GetComponent<Rigidbody2D>().gravityScale = 1.8f;
                        GameObject Rocket7Shadow = Instantiate(
                            rocketShadow, new Vector3(target.transform.position.x + 7.5f, target.transform.position.y, transform.position.z),
                            Quaternion.identity);

                        // The wait is fixed at three seconds, and all eight rockets and shadows
                        // from this pattern are removed after two seconds.
                        spawnInterval = 3f;
                        Destroy(myRocket2, 2f);
                        Destroy(myRocket2Shadow, 2f);
                        Destroy(Rocket5, 2f);
                        Destroy(Rocket5Shadow, 2f);
                        Destroy(Rocket6, 2f);
                        Destroy(Rocket6Shadow, 2f);
                        Destroy(Rocket7, 2f);
                        Destroy(Rocket7Shadow, 2f);
                        break;
                    case 7:
                        // Six jumping mines from x 12 to 32 in steps of four, each at its own
                        // height in [−2.5, 2]. Each waits 1.75 × rate.
                        Instantiate(mineJumping, new Vector3(12.0f, UnityEngine.Random.Range(-2.5f, 2f), 0f), Quaternion.identity);
                        Instantiate(mineJumping, new Vector3(16.0f, UnityEngine.Random.Range(-2.5f, 2f), 0f), Quaternion.identity);
                        Instantiate(mineJumping, new Vector3(20.0f, UnityEngine.Random.Range(-2.5f, 2f), 0f), Quaternion.identity);
                        Instantiate(mineJumping, new Vector3(24.0f, UnityEngine.Random.Range(-2.5f, 2f), 0f), Quaternion.identity);
                        Instantiate(mineJumping, new Vector3(28.0f, UnityEngine.Random.Range(-2.5f, 2f), 0f), Quaternion.identity);
                        Instantiate(mineJumping, new Vector3(32.0f, UnityEngine.Random.Range(-2.5f, 2f), 0f), Quaternion.identity);
                        spawnInterval = 1.75f * spawnChangeRate;
                        break;
                    case 8:
                        // Three rolling mines at the slower speed of −5, spread across x 10, 15
                        // and 20. They are offset 0, +1.5 and −1.5 from yPos1, and each shadow is
                        // half a unit below its mine.
                        GameObject mineR3_1 = Instantiate(mineRolling, new Vector3(10, yPos1, 0f), Quaternion.identity);
                        GameObject Shadow3_1 = Instantiate(RollingShadow, new Vector3(10, yPos1 - 0.5f, 0f), Quaternion.identity);
                        mineR3_1.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        Shadow3_1.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        GameObject mineR3_2 = Instantiate(mineRolling, new Vector3(15.0f, yPos1 + 1.5f, 0f), Quaternion.identity);
                        GameObject Shadow3_2 = Instantiate(RollingShadow, new Vector3(15.0f, yPos1 - 0.5f + 1.5f, 0f), Quaternion.identity);
                        mineR3_2.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        Shadow3_2.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        GameObject mineR3_3 = Instantiate(mineRolling, new Vector3(20.0f, yPos1 - 1.5f, 0f), Quaternion.identity);
                        GameObject Shadow3_3 = Instantiate(RollingShadow, new Vector3(20.0f, yPos1 - 0.5f - 1.5f, 0f), Quaternion.identity);
                        mineR3_3.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        Shadow3_3.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        spawnInterval = 1 * spawnChangeRate;
                        break;
                    case 9:
                        // The aimed rocket's target is shifted in x by an int draw from −3 to 2,
                        // and the rocket lands 1.95 s after spawning. Land mines follow at x 14
                        // and 18 with integer heights from −4 to 0. Two rolling mines come further
                        // out at x 28 and 35.
                        GameObject myRocket4 = Instantiate(rocket, new Vector3(10.0f, 10.0f, 0f), Quaternion.identity);
                        myRocket4.transform.Rotate(0, 0, -45);
                        //生成一个随机的x值的rocket
                        GameObject rocket4Shadow = Instantiate(
                            rocketShadow, target.transform.position + new Vector3(UnityEngine.Random.Range(-3, 3), 0, 0), Quaternion.identity);
                        //火箭飞向自动机
                        iTween.MoveTo(myRocket4, iTween.Hash("position", rocket4Shadow.transform.position, "time", 0.25f, "delay", 1.7f));
                        Instantiate(mineLand, new Vector3(14.0f, UnityEngine.Random.Range(-4, 1), 0f), Quaternion.identity);
                        Instantiate(mineLand, new Vector3(18.0f, UnityEngine.Random.Range(-4, 1), 0f), Quaternion.identity);
                        GameObject mineR2_1 = Instantiate(mineRolling, new Vector3(28f, yPos1 + 1.5f, 0f), Quaternion.identity);
                        GameObject Shadow2_1 = Instantiate(RollingShadow, new Vector3(28f, yPos1 - 0.5f + 1.5f, 0f), Quaternion.identity);
                        mineR2_1.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        Shadow2_1.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        GameObject mineR2_2 = Instantiate(mineRolling, new Vector3(35.0f, yPos1 - 1.5f, 0f), Quaternion.identity);
                        GameObject Shadow2_2 = Instantiate(RollingShadow, new Vector3(35.0f, yPos1 - 0.5f - 1.5f, 0f), Quaternion.identity);
                        mineR2_2.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        Shadow2_2.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        spawnInterval = 3f;
                        break;
                    // Same pieces as case 9 in the opposite order along x: the rolling mines come
                    // first at x 14 and 18, and the land mines later at x 28 and 35. The wait is a
                    // fixed three seconds.
                    case 10:
                        GameObject myRocket5 = Instantiate(rocket, new Vector3(10.0f, 10.0f, 0f), Quaternion.identity);
                        myRocket5.transform.Rotate(0, 0, -45);
                        GameObject rocket5Shadow = Instantiate(
                            rocketShadow, target.transform.position + new Vector3(UnityEngine.Random.Range(-3, 3), 0, 0), Quaternion.identity);
                        //火箭飞向自动机
                        iTween.MoveTo(myRocket5, iTween.Hash("position", rocket5Shadow.transform.position, "time", 0.25f, "delay", 1.7f));
                        GameObject mineR3_4 = Instantiate(mineRolling, new Vector3(14, yPos1 + 1.5f, 0f), Quaternion.identity);
                        GameObject Shadow3_4 = Instantiate(RollingShadow, new Vector3(14, yPos1 - 0.5f + 1.5f, 0f), Quaternion.identity);
                        mineR3_4.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        Shadow3_4.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        GameObject mineR3_5 = Instantiate(mineRolling, new Vector3(18.0f, yPos1 - 1.5f, 0f), Quaternion.identity);
                        GameObject Shadow3_5 = Instantiate(RollingShadow, new Vector3(18.0f, yPos1 - 0.5f - 1.5f, 0f), Quaternion.identity);
                        mineR3_5.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        Shadow3_5.GetComponent<Rigidbody2D>().velocity = new Vector2(-5, 0);
                        Instantiate(mineLand, new Vector3(28.0f, UnityEngine.Random.Range(-4, 1), 0f), Quaternion.identity);
                        Instantiate(mineLand, new Vector3(35.0f, UnityEngine.Random.Range(-4, 1), 0f), Quaternion.identity);
                        spawnInterval = 3f;
                        break;
                    case 11:
                        // Both plane patterns use a fixed three-second wait that ignores the rate.
                        Instantiate(enemyPlane);
                        spawnInterval = 3;
                        break;
                    case 12:
                        Instantiate(friendPlane);
                        spawnInterval = 3;
                        break;
                }

            }
        }
        else
        {
            // This path covers both the not-playing states and the time after a boss announcement.
            // The retry period is fixed and does not scale with spawnChangeRate.
            spawnInterval = 3;
        }
    }


    /// <summary>
    /// Scatters thirty basic enemies ahead of the player; each iteration draws its kind and
    /// position independently. x comes from the int overload, so positions are whole numbers from
    /// 15 to 44, right of the wave column at 10. y is a float in [−3, 0]. Nothing prevents two
    /// enemies from landing on the same spot.
    /// </summary>
    public void StartGame()
    {
        for (int i = 0; i < 30; i++)
        {
            // Values 1–32 give enemy1d (32%), 33–65 give enemy2d (33%) and 66–100 give enemy3d
            // (35%).
            int result = UnityEngine.Random.Range(1, 101);
            if (result < 33)
            {
                //开场生成几只基础怪物
                Instantiate(enemy1d, new Vector3(UnityEngine.Random.Range(15, 45), UnityEngine.Random.Range(-3f, 0f), 0f), Quaternion.identity);
            }
            else if (result < 66)
            {
                //开场生成几只基础怪物
                Instantiate(enemy2d, new Vector3(UnityEngine.Random.Range(15, 45), UnityEngine.Random.Range(-3f, 0f), 0f), Quaternion.identity);
            }
            else
            {
                //开场生成几只基础怪物
                Instantiate(enemy3d, new Vector3(UnityEngine.Random.Range(15, 45), UnityEngine.Random.Range(-3f, 0f), 0f), Quaternion.identity);
            }
        }
    }

    /// <summary>
    /// Thirteen equally likely patterns, since the int overload excludes 14. Every piece starts at
    /// a height in [−3.5, 0.5]. Each case reloads spawnGroundInterval with the float overload,
    /// because one argument is a float, so the wait ranges from 0.5 to 3 with 3 included.
    /// </summary>
    public void CreateGroundObject()
    {
        int result = UnityEngine.Random.Range(1, 14);
        switch (result)
        {
            case 1:
                GameObject G1 = 
                    Instantiate(grass1, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                // Both x and y use the same random factor, so the grass keeps its proportions.
                // Example: a draw of 0.7 gives scale (0.7, 0.7, 1).
                float scaleValue1 = UnityEngine.Random.Range(0.4f, 1f);
                G1.transform.localScale = new Vector3(scaleValue1, scaleValue1, 1);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 2:
                Instantiate(stone1, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 3:
                Instantiate(stone2, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 4:
                Instantiate(stone3, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 5:
                // Three grass pieces at x 12, 14 and 16 with fixed sizes 1, 0.8 and 0.5. Cases 12
                // and 13 place the same three sizes in other orders.
                GameObject G1_2_1 = Instantiate(grass1, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                G1_2_1.transform.localScale = new Vector3(1, 1, 1);
                GameObject G1_2_2 = Instantiate(grass1, new Vector3(14f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                G1_2_2.transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject G1_2_3 = Instantiate(grass1, new Vector3(16f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                G1_2_3.transform.localScale = new Vector3(0.5f, 0.5f, 1);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 6:
                // Cases 6 to 11 cover the six orderings of the three stones at x 12, 14 and 16.
                // Each adds one grass at an integer x from 12 to 15, since the int overload
                // excludes 16, with a random size from 0.4 to 1.
                Instantiate(stone1, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone2, new Vector3(14f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone3, new Vector3(16f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                GameObject G1_3 =
                   Instantiate(grass1, new Vector3(UnityEngine.Random.Range(12,16), UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                float scaleValue13 = UnityEngine.Random.Range(0.4f, 1f);
                G1_3.transform.localScale = new Vector3(scaleValue13, scaleValue13, 1);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 7:
                Instantiate(stone1, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone3, new Vector3(14f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone2, new Vector3(16f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                GameObject G1_4 =
                   Instantiate(grass1, new Vector3(UnityEngine.Random.Range(12, 16), UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                float scaleValue14 = UnityEngine.Random.Range(0.4f, 1f);
                G1_4.transform.localScale = new Vector3(scaleValue14, scaleValue14, 1);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 8:
                Instantiate(stone2, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone1, new Vector3(14f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone3, new Vector3(16f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                GameObject G1_5 =
                   Instantiate(grass1, new Vector3(UnityEngine.Random.Range(12, 16), UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                float scaleValue15 = UnityEngine.Random.Range(0.4f, 1f);
                G1_5.transform.localScale = new Vector3(scaleValue15, scaleValue15, 1);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 9:
                Instantiate(stone2, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone3, new Vector3(14f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone1, new Vector3(16f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                GameObject G1_6 =
                   Instantiate(grass1, new Vector3(UnityEngine.Random.Range(12, 16), UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                float scaleValue16 = UnityEngine.Random.Range(0.4f, 1f);
                G1_6.transform.localScale = new Vector3(scaleValue16, scaleValue16, 1);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 10:
                Instantiate(stone3, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone1, new Vector3(14f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone2, new Vector3(16f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                GameObject G1_7 =
                   Instantiate(grass1, new Vector3(UnityEngine.Random.Range(12, 16), UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                float scaleValue17 = UnityEngine.Random.Range(0.4f, 1f);
                G1_7.transform.localScale = new Vector3(scaleValue17, scaleValue17, 1);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 11:
                Instantiate(stone3, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone2, new Vector3(14f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                Instantiate(stone1, new Vector3(16f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                GameObject G1_8 =
                   Instantiate(grass1, new Vector3(UnityEngine.Random.Range(12, 16), UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                float scaleValue18 = UnityEngine.Random.Range(0.4f, 1f);
                G1_8.transform.localScale = new Vector3(scaleValue18, scaleValue18, 1);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 12:
                GameObject G1_9_1 = Instantiate(grass1, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                G1_9_1.transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject G1_9_2 = Instantiate(grass1, new Vector3(14f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                G1_9_2.transform.localScale = new Vector3(1, 1, 1);
                GameObject G1_9_3 = Instantiate(grass1, new Vector3(16f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                G1_9_3.transform.localScale = new Vector3(0.5f, 0.5f, 1);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            case 13:
                GameObject G1_10_1 = Instantiate(grass1, new Vector3(12f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                G1_10_1.transform.localScale = new Vector3(0.5f, 0.5f, 1);
                GameObject G1_10_2 = Instantiate(grass1, new Vector3(14f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                G1_10_2.transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject G1_10_3 = Instantiate(grass1, new Vector3(16f, UnityEngine.Random.Range(-3.5f, 0.5f), 0), Quaternion.identity);
                G1_10_3.transform.localScale = new Vector3(1, 1, 1);
                spawnGroundInterval = UnityEngine.Random.Range(0.5f, 3);
                break;
            
        }
    }

    /// <summary>
    /// Twenty-two equally likely patterns, since the int overload excludes 23. All pieces go at z
    /// −6, while every other spawn here uses z 0 or the spawner's z. Each prefab always keeps the
    /// same height: near1 −4.38, near2 −3.99, near3 −4.15, near4 −4.07.
    /// </summary>
    public void CreateNearObject()
    {
        int result = UnityEngine.Random.Range(1, 23);
        switch (result)
        {
            case 1:
                Instantiate(near1, new Vector3(12f, -4.38f, -6), Quaternion.identity);
                // Random.Range(1, 2) uses the int overload and always returns 1, so these cases
                // wait exactly one second.
                spawnNearInterval = UnityEngine.Random.Range(1, 2);
                break;
            case 2:
                Instantiate(near2, new Vector3(12f, -3.99f, -6), Quaternion.identity);
                spawnNearInterval = UnityEngine.Random.Range(1, 2);
                break;
            case 3:
                GameObject n1_1 = Instantiate(near1, new Vector3(12f, -4.38f, -6), Quaternion.identity);
                // A negative x scale mirrors the piece horizontally while keeping its size.
                n1_1.transform.localScale = new Vector3(-1, 1, 1);
                spawnNearInterval = UnityEngine.Random.Range(1, 2);
                break;
            case 4:
                GameObject n2_1 = Instantiate(near2, new Vector3(12f, -3.99f, -6), Quaternion.identity);
                n2_1.transform.localScale = new Vector3(-1, 1, 1);
                spawnNearInterval = UnityEngine.Random.Range(1, 2);
                break;
            case 5:
                // Five near3 pieces 1.9 apart, from x 12 to 19.6. The matching near4 rows use a
                // 1.3 spacing instead, from x 12 to 17.2.
                Instantiate(near3, new Vector3(12f, -4.15f, -6), Quaternion.identity);
                Instantiate(near3, new Vector3(13.9f, -4.15f, -6), Quaternion.identity);
                Instantiate(near3, new Vector3(15.8f, -4.15f, -6), Quaternion.identity);
                Instantiate(near3, new Vector3(17.7f, -4.15f, -6), Quaternion.identity);
                Instantiate(near3, new Vector3(19.6f, -4.15f, -6), Quaternion.identity);
                spawnNearInterval = UnityEngine.Random.Range(1.5f, 2.5f);
                break;
            case 6:
                GameObject n3_1 = Instantiate(near3, new Vector3(12f, -4.15f, -6), Quaternion.identity);
                n3_1.transform.localScale = new Vector3(-1, 1, 1);
                GameObject n3_2 = Instantiate(near3, new Vector3(13.9f, -4.15f, -6), Quaternion.identity);
                n3_2.transform.localScale = new Vector3(-1, 1, 1);
                GameObject n3_3 = Instantiate(near3, new Vector3(15.8f, -4.15f, -6), Quaternion.identity);
                n3_3.transform.localScale = new Vector3(-1, 1, 1);
                GameObject n3_4 = Instantiate(near3, new Vector3(17.7f, -4.15f, -6), Quaternion.identity);
                n3_4.transform.localScale = new Vector3(-1, 1, 1);
                GameObject n3_5 = Instantiate(near3, new Vector3(19.6f, -4.15f, -6), Quaternion.identity);
                n3_5.transform.localScale = new Vector3(-1, 1, 1);
                spawnNearInterval = UnityEngine.Random.Range(1.5f, 2.5f);
                break;
            case 7:
                Instantiate(near3, new Vector3(12f, -4.15f, -6), Quaternion.identity);
                GameObject n3_6 = Instantiate(near3, new Vector3(13.9f, -4.15f, -6), Quaternion.identity);
                n3_6.transform.localScale = new Vector3(-1, 1, 1);
                spawnNearInterval = UnityEngine.Random.Range(1, 2);
                break;
            case 8:
                GameObject n3_7 = Instantiate(near3, new Vector3(12f, -4.15f, -6), Quaternion.identity);
                n3_7.transform.localScale = new Vector3(-1, 1, 1);
                Instantiate(near3, new Vector3(13.9f, -4.15f, -6), Quaternion.identity);
                spawnNearInterval = UnityEngine.Random.Range(1, 2);
                break;
            case 9:
                Instantiate(near4, new Vector3(12f, -4.07f, -6), Quaternion.identity);
                Instantiate(near4, new Vector3(13.3f, -4.07f, -6), Quaternion.identity);
                Instantiate(near4, new Vector3(14.6f, -4.07f, -6), Quaternion.identity);
                Instantiate(near4, new Vector3(15.9f, -4.07f, -6), Quaternion.identity);
                Instantiate(near4, new Vector3(17.2f, -4.07f, -6), Quaternion.identity);
                spawnNearInterval = UnityEngine.Random.Range(1.5f, 2.5f);
                break;
            case 10:
                GameObject n4_1 = Instantiate(near4, new Vector3(12f, -4.07f, -6), Quaternion.identity);
                n4_1.transform.localScale = new Vector3(-1, 1, 1);
                GameObject n4_2 = Instantiate(near4, new Vector3(13.3f, -4.07f, -6), Quaternion.identity);
                n4_2.transform.localScale = new Vector3(-1, 1, 1);
                GameObject n4_3 = Instantiate(near4, new Vector3(14.6f, -4.07f, -6), Quaternion.identity);
                n4_3.transform.localScale = new Vector3(-1, 1, 1);
                GameObject n4_4 = Instantiate(near4, new Vector3(15.9f, -4.07f, -6), Quaternion.identity);
                n4_4.transform.localScale = new Vector3(-1, 1, 1);
                GameObject n4_5 = Instantiate(near4, new Vector3(17.2f, -4.07f, -6), Quaternion.identity);
                n4_5.transform.localScale = new Vector3(-1, 1, 1);
                spawnNearInterval = UnityEngine.Random.Range(1.5f, 2.5f);
                break;
            case 11:
                Instantiate(near4, new Vector3(12f, -4.07f, -6), Quaternion.identity);
                GameObject n4_6 = Instantiate(near4, new Vector3(13.4f, -4.07f, -6), Quaternion.identity);
                n4_6.transform.localScale = new Vector3(-1, 1, 1);
                spawnNearInterval = UnityEngine.Random.Range(1, 2);
                break;
            case 12:
                GameObject n4_7 = Instantiate(near4, new Vector3(12f, -4.07f, -6), Quaternion.identity);
                n4_7.transform.localScale = new Vector3(-1, 1, 1);
                Instantiate(near4, new Vector3(13.4f, -4.07f, -6), Quaternion.identity);
                spawnNearInterval = UnityEngine.Random.Range(1, 2);
                break;
            case 13:
                Instantiate(near3, new Vector3(12f, -4.15f, -6), Quaternion.identity);
                // Cases 13 and 14 place a single piece and set the shortest decoration wait, half
                // a second.
                spawnNearInterval = 0.5f;
                break;
            case 14:
                Instantiate(near4, new Vector3(12f, -4.07f, -6), Quaternion.identity);
                spawnNearInterval = 0.5f;
                break;
            case 15:
                Instantiate(near3, new Vector3(12f, -4.15f, -6), Quaternion.identity);
                // Cases 15 to 22 place near3 and near4 side by side, 1.65 apart. They cover both
                // left-to-right orders and all four mirroring combinations, none, both, only near3
                // or only near4, which makes eight cases, each waiting one second.
                Instantiate(near4, new Vector3(13.65f, -4.07f, -6), Quaternion.identity);
                spawnNearInterval = 1f;
                break;
            case 16:
                GameObject n3_8 = Instantiate(near3, new Vector3(12f, -4.15f, -6), Quaternion.identity);
                n3_8.transform.localScale = new Vector3(-1, 1, 1);
                GameObject n4_8 = Instantiate(near4, new Vector3(13.65f, -4.07f, -6), Quaternion.identity);
                n4_8.transform.localScale = new Vector3(-1, 1, 1);
                spawnNearInterval = 1f;
                break;
            case 17:
                GameObject n3_9 = Instantiate(near3, new Vector3(12f, -4.15f, -6), Quaternion.identity);
                n3_9.transform.localScale = new Vector3(-1, 1, 1);
                Instantiate(near4, new Vector3(13.65f, -4.07f, -6), Quaternion.identity);
                spawnNearInterval = 1f;
                break;
            case 18:
                Instantiate(near3, new Vector3(12f, -4.15f, -6), Quaternion.identity);
                GameObject n4_9 = Instantiate(near4, new Vector3(13.65f, -4.07f, -6), Quaternion.identity);
                n4_9.transform.localScale = new Vector3(-1, 1, 1);
                spawnNearInterval = 1f;
                break;
            case 19:
                Instantiate(near3, new Vector3(13.65f, -4.15f, -6), Quaternion.identity);
                Instantiate(near4, new Vector3(12f, -4.07f, -6), Quaternion.identity);
                spawnNearInterval = 1f;
                break;
            case 20:
                GameObject n3_10 = Instantiate(near3, new Vector3(13.65f, -4.15f, -6), Quaternion.identity);
                n3_10.transform.localScale = new Vector3(-1, 1, 1);
                GameObject n4_10 = Instantiate(near4, new Vector3(12f, -4.07f, -6), Quaternion.identity);
                n4_10.transform.localScale = new Vector3(-1, 1, 1);
                spawnNearInterval = 1f;
                break;
            case 21:
                GameObject n3_11 = Instantiate(near3, new Vector3(13.65f, -4.15f, -6), Quaternion.identity);
                n3_11.transform.localScale = new Vector3(-1, 1, 1);
                Instantiate(near4, new Vector3(12f, -4.07f, -6), Quaternion.identity);
                spawnNearInterval = 1f;
                break;
            case 22:
                Instantiate(near3, new Vector3(13.65f, -4.15f, -6), Quaternion.identity);
                GameObject n4_11 = Instantiate(near4, new Vector3(12f, -4.07f, -6), Quaternion.identity);
                n4_11.transform.localScale = new Vector3(-1, 1, 1);
                spawnNearInterval = 1f;
                break;
        }
    }
}
