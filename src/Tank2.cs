/*
 * Works like Tank1, but on the same round-based timer it rolls a mine and its shadow to the left
 * instead of firing a shell. Hits from a player skill or from the player add score and task
 * progress. The player's touch also destroys the tank, plays the death sound and explosion, and
 * adds fury unless the player is super.
 */
using UnityEngine;

public class Tank2 : MonoBehaviour {

    float shootInterval;//发射计时器
    float shootMaxInterval;//发射最大时间周期
    public GameObject mineRolling;//地雷
    public GameObject RollingShadow;//地雷影子
    public GameObject dieSound;
    public float colorValue;
    public GameObject normalBomb;
	// Use this for initialization
	void Start () {
        Initial();
	}
	
	// Update is called once per frame
	void Update () {
        // This is the firing flash: the value is set to 1 on each shot and loses 0.1 per frame, so
        // the sprite is gray for about ten frames.
        if (colorValue > 0)
        {
            colorValue -= 0.1f;
            gameObject.GetComponent<SpriteRenderer>().color = new Color(0.8f, 0.8f, 0.8f, 1);
        }
        else
        {
            colorValue = 0;
            gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
        }
        //小车移动
        transform.Translate(Vector3.left * GameManager._intance.speed * Time.deltaTime);
        // At zero the next interval is drawn at once and the mine drop is delayed 0.2 seconds
        // through Invoke, which looks NormalAttack up by name.
        if (shootInterval > 0)
        {
            shootInterval -= Time.deltaTime;
        }
        else
        {
            Initial();
            colorValue = 1f;
            Invoke("NormalAttack", 0.2f);
        }
    }

    //普通攻击
    public void NormalAttack()
    {
        // The mine spawns 0.4 above the tank's position and its shadow 0.5 below it, both at z 10.
        GameObject mr = Instantiate(mineRolling, new Vector3(transform.position.x, transform.position.y + 0.4f, 10), Quaternion.identity);
        GameObject rs = Instantiate(RollingShadow, new Vector3(transform.position.x, transform.position.y - 0.5f, 10), Quaternion.identity);
        // Both share one speed of -7, so the shadow stays under the mine as they roll left.
        float speed = -7;
        mr.GetComponent<Rigidbody2D>().velocity = new Vector2(speed, 0);
        rs.GetComponent<Rigidbody2D>().velocity = new Vector2(speed, 0);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // Hits are ignored in the paused choice state, so no score or kill happens there.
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

            // The object is removed only at the end of the frame, so RecordTask still runs on this
            // instance.
            Destroy(gameObject);
            RecordTask();
        }
    }

    //怪物创建情况下，记录玩家当前关卡的任务进度
    public void RecordTask()
    {
        if(SpawnElement._instance.createMonster)
        {
            // Progress counts only for task slots whose result entry is 8.
            if (Player._instance.TaskResultArray[Player._instance.task1Index] == 8)
            {
                Player._instance.task1ScheduleCount++;
            }
            if (Player._instance.TaskResultArray[Player._instance.task2Index] == 8)
            {
                Player._instance.task2ScheduleCount++;
            }
            if (Player._instance.TaskResultArray[Player._instance.task3Index] == 8)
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
            case 101:
                // With int arguments the upper bound is excluded, so rounds 101 to 103 fire every
                // 1, 2 or 3 seconds.
                shootMaxInterval = Random.Range(1, 4);
                break;
            case 102:
                shootMaxInterval = Random.Range(1, 4);
                break;
            case 103:
                shootMaxInterval = Random.Range(1, 4);
                break;
            case 201:
                shootMaxInterval = Random.Range(0.75f, 3);
                break;
            case 202:
                shootMaxInterval = Random.Range(0.75f, 3);
                break;
            case 203:
                shootMaxInterval = Random.Range(0.75f, 3);
                break;
            case 301:
                // Rounds 301 to 303 fire most often, every 0.5 to 1.5 seconds.
                shootMaxInterval = Random.Range(0.5f, 1.5f);
                break;
            case 302:
                shootMaxInterval = Random.Range(0.5f, 1.5f);
                break;
            case 303:
                shootMaxInterval = Random.Range(0.5f, 1.5f);
                break;
            default:
                // Unlisted rounds use 0.75 to 3 seconds times difficultyRate. For example, 2
                // seconds at a rate of 0.5 gives 1 second.
                shootMaxInterval = Random.Range(0.75f, 3) * GameManager._intance.difficultyRate;
                break;
        }
        shootInterval = shootMaxInterval;
    }
}
