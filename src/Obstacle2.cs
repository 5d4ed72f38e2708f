/*
 * Scrolls an obstacle left at the shared game speed and reacts to triggers tagged "Player" or
 * "PlayerSkill". Both kinds of hit add a point and call RecordTask. A player hit also plays a
 * sound, hides the sprite and spawns two brief effects. It adds fury unless the player is super,
 * then removes the obstacle after one second.
 */
using UnityEngine;

public class Obstacle2 : MonoBehaviour {

    public GameObject dieObject1;
    public GameObject dieObject2;
    // Use this for initialization
    void Start () {
    
    }
	
    // Update is called once per frame
    void Update()
    {
        // Multiplying by deltaTime keeps the scroll distance per second the same at any frame
        // rate.
        transform.Translate(Vector3.left * GameManager._intance.speed * Time.deltaTime);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // While the game is in the choice pause, touches neither score nor count toward tasks.
        if (GameManager._intance.GameState == GameManager.GAMESTATE_ChoicePAUSE)
        {
            return;
        }
        if (other.tag == "PlayerSkill")
        {
            GameManager._intance.score++;

            //任务记录
            RecordTask();
        }

        if (other.tag == "Player")
        {
            GameManager._intance.score++;
            GetComponent<AudioSource>().Play();
            // Alpha 0 hides the obstacle at once, while the object stays alive long enough for its
            // sound to play.
            gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            GameObject obj1 = Instantiate(dieObject1,
                new Vector3(transform.position.x - 1f, transform.position.y, transform.position.z),
                Quaternion.identity);
            Destroy(obj1, 0.3f);

            GameObject obj2 = Instantiate(dieObject2,
                new Vector3(transform.position.x - 1f, transform.position.y + 0.5f, transform.position.z),
                Quaternion.identity);
            // The integer overload of Random.Range excludes its maximum, so the sideways speed is
            // a whole number from -6 to 5, with a fixed upward speed of 6.
            obj2.GetComponent<Rigidbody2D>().velocity = new Vector2(Random.Range(-6, 6), 6);
            Destroy(obj2, 0.3f);

            if (!Player._instance.isSuper)
            {
                Player._instance.furyCurrent += 5f;
            }

            Destroy(gameObject, 1);

            //任务记录
            RecordTask();
        }
    }

    public void RecordTask()
    {

        // Tasks only advance while monster spawning is on, and each slot counts only if its result
        // code is 2, so the same hit can advance several slots.
        if (SpawnElement._instance.createMonster)
        {
            //第一个任务记录
            if (Player._instance.TaskResultArray[Player._instance.task1Index] == 2)
            {
                Player._instance.task1ScheduleCount++;
            }
            //第二个任务记录
            if (Player._instance.TaskResultArray[Player._instance.task2Index] == 2)
            {
                Player._instance.task2ScheduleCount++;
            }
            //第三个任务记录
            if (Player._instance.TaskResultArray[Player._instance.task3Index] == 2)
            {
                Player._instance.task3ScheduleCount++;
            }
        }
    }
}
