/*
 * Moves an obstacle left at the shared game speed and scores a point when a player or player skill
 * trigger touches it. A player hit also plays a sound, hides the sprite and spawns one brief
 * effect. It adds fury unless the player is super and destroys the obstacle a second later.
 * RecordTask advances task slots whose result code is 3.
 */
using UnityEngine;

public class Obstacle3 : MonoBehaviour {

    public GameObject dieObject;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        transform.Translate(Vector3.left * GameManager._intance.speed * Time.deltaTime);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // Hits during the choice pause are ignored entirely, so no score, fury or task progress.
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
            // The sprite turns fully transparent at once, but the object lives one more second so
            // its AudioSource can finish.
            gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            GameObject obj1 = Instantiate(dieObject,
                new Vector3(transform.position.x - 0.5f, transform.position.y - 0.2f, transform.position.z),
                Quaternion.identity);
            Destroy(obj1, 0.3f);
            // A super player gains no fury here; otherwise each player hit adds 5.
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
        // Counting needs monster spawning on; each of the three slots whose result code is 3 gains
        // one.
        if (SpawnElement._instance.createMonster)
        {
            //第一个任务记录
            if (Player._instance.TaskResultArray[Player._instance.task1Index] == 3)
            {
                Player._instance.task1ScheduleCount++;
            }
            //第二个任务记录
            if (Player._instance.TaskResultArray[Player._instance.task2Index] == 3)
            {
                Player._instance.task2ScheduleCount++;
            }
            //第三个任务记录
            if (Player._instance.TaskResultArray[Player._instance.task3Index] == 3)
            {
                Player._instance.task3ScheduleCount++;
            }
        }
    }
}
