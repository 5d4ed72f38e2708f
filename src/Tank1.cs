/*
 * Moves an enemy tank left at the shared game speed and fires a shell on a random timer that the
 * selected round picks, tinting the sprite gray as it fires. A player skill hit adds score and
 * task progress. A player hit does the same, then destroys the tank with a sound and an explosion
 * and adds fury unless the player is super.
 */
using UnityEngine;

public class Tank1 : MonoBehaviour {

    float shootInterval;//炮弹发射计时器
    float shootMaxInterval;
    public GameObject Cartridge;//炮弹
    public GameObject dieSound;
    public float colorValue;
    public GameObject normalBomb;
	// Use this for initialization
	void Start () {
        Initial();
	}
	
	// Update is called once per frame
	void Update () {
        // colorValue is set to 1 on each shot and drops 0.1 per frame, so the sprite stays gray
        // for about ten frames and then returns to white.
        if (colorValue>0)
        {
            colorValue -= 0.1f;
            gameObject.GetComponent<SpriteRenderer>().color = new Color(0.8f, 0.8f, 0.8f, 1);
        }else
        {
            colorValue = 0;
            gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
        }
        //小车移动
        transform.Translate(Vector3.left * GameManager._intance.speed * Time.deltaTime);
        // When the countdown runs out, Initial draws a new interval and the shell leaves 0.2
        // seconds later. Invoke finds NormalAttack by name, so renaming it stops the firing.
        if (shootInterval>0)
        {
            shootInterval -= Time.deltaTime;
        }else
        {
            Initial();
            colorValue = 1f;
            Invoke("NormalAttack", 0.2f);
        }
    }

    //普通攻击
    public void NormalAttack()
    {
        // The shell spawns 0.65 above the tank, flies left at 15 units per second and is removed
        // after 2 seconds.
        GameObject cartridge = Instantiate(Cartridge, new Vector3(transform.position.x, transform.position.y + 0.65f, 10), Quaternion.identity);
        Destroy(cartridge, 2);              //2秒后自动删除炮弹
        cartridge.GetComponent<Rigidbody2D>().velocity = new Vector2(-15, 0);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // No hit counts while the game is in the paused choice state.
        if (GameManager._intance.GameState == GameManager.GAMESTATE_ChoicePAUSE)
        {
            return;
        }

        if (other.tag == "PlayerSkill")
        {
            GameManager._intance.score += 3;
            RecordTask();
        }
        if (other.tag == "Player")
        {
            GameManager._intance.score += 3;
            GameObject diesound = GameObject.Instantiate(dieSound);
            Destroy(diesound, 1);
            GameObject bomb = Instantiate(normalBomb, transform.position, Quaternion.identity);
            Destroy(bomb, 0.66f);
            if (!Player._instance.isSuper)
            {
                Player._instance.furyCurrent += 5;
            }

            // Destroy takes effect at the end of the frame, so RecordTask below still runs.
            Destroy(gameObject);
            RecordTask();
        }
    }

    //怪物创建情况下，记录玩家当前关卡的任务进度
    public void RecordTask()
    {
        // Progress is kept only while SpawnElement is creating monsters. Each of the three task
        // slots whose result entry equals 7 gains one step.
        if (SpawnElement._instance.createMonster)
        {
            if (Player._instance.TaskResultArray[Player._instance.task1Index] == 7)
            {
                Player._instance.task1ScheduleCount++;
            }
            if (Player._instance.TaskResultArray[Player._instance.task2Index] == 7)
            {
                Player._instance.task2ScheduleCount++;
            }
            if (Player._instance.TaskResultArray[Player._instance.task3Index] == 7)
            {
                Player._instance.task3ScheduleCount++;
            }
        }
    }

    //根据关卡随机生成
    public void Initial()
    {
        switch (RoundsSelect._instance.selectedRound)
        {
            // With int arguments Random.Range excludes the maximum, so rounds 101 to 103 fire
            // every 1, 2 or 3 seconds. Float ranges give any value between the bounds.
            case 101: shootMaxInterval = Random.Range(1, 4);
                break;
            case 102: shootMaxInterval = Random.Range(1, 4);
                break;
            case 103: shootMaxInterval = Random.Range(1, 4);
                break;
            case 201: shootMaxInterval = Random.Range(0.75f, 3);
                break;
            case 202: shootMaxInterval = Random.Range(0.75f, 3);
                    break;
            case 203: shootMaxInterval = Random.Range(0.75f, 3);
                    break;
            case 301:
                shootMaxInterval = Random.Range(0.5f, 1.5f);
                break;
            case 302:
                shootMaxInterval = Random.Range(0.5f, 1.5f);
                break;
            case 303:
                shootMaxInterval = Random.Range(0.5f, 1.5f);
                break;
            // Unlisted rounds scale the 0.75 to 3 range by difficultyRate.
            default: shootMaxInterval = Random.Range(0.75f, 3) * GameManager._intance.difficultyRate;
                break;
        }
        shootInterval = shootMaxInterval;
    }
}
