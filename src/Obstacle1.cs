/*
 * An obstacle that scrolls left and scores one point when hit by a player skill or by the player.
 * Each hit also advances mission tasks through its RecordTask.
 */
using UnityEngine;

public class Obstacle1 : MonoBehaviour {
	//死亡的动画
	public GameObject dieObject;
	
	void Start () {
			
	}
	
	void Update () {
		transform.Translate (Vector3.left * GameManager._intance.speed * Time.deltaTime);
	}

	//触发器
	void OnTriggerEnter2D(Collider2D other){
		if (GameManager._intance.GameState == (GameManager.GAMESTATE_ChoicePAUSE)) {
			return;
		}
		//触发器碰撞障碍物
		if(other.tag == "PlayerSkill"){
			GameManager._intance.score += 1;
			RecordTask ();
		}
		// The AudioSource is on this object, so it is made transparent at once but destroyed only
		// after 1 second, letting the sound play.
		if(other.tag == "Player"){
			//获得分数
			GameManager._intance.score += 1;
			//播放音效
			GetComponent<AudioSource> ().Play ();
			//隐藏原始物体
			gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			//获得死亡效果物体
			GameObject go = Instantiate(dieObject
				, new Vector3(transform.position.x - 0.5f, transform.position.y - 0.2f,transform.position.z)
				, Quaternion.identity);
			//删除死亡效果物体
			Destroy (go, 0.3f);
			//获得FURY值
			if (Player._instance.isSuper == false) {
				// Fury grows by 5 per hit unless isSuper is set.
				Player._instance.furyCurrent += 5f;
			}
			//延迟删除原始物体
			Destroy (gameObject, 1f);
			RecordTask ();
		}
	}

	public void RecordTask(){
		// Counts tasks whose TaskResultArray entry is 1, while GameManager.RecordTask counts
		// entries of 0 as distance passes. Both count only while SpawnElement is spawning.
		if (SpawnElement._instance.createMonster) {
			//Miss病毒
		if(Player._instance.TaskResultArray[Player._instance.task1Index] == 1){
				Player._instance.task1ScheduleCount++;
			}
		//Miss障碍物
		if(Player._instance.TaskResultArray[Player._instance.task2Index] == 1){
				Player._instance.task2ScheduleCount++;
			}
		//Miss奖励物
		if(Player._instance.TaskResultArray[Player._instance.task3Index] == 1){
				Player._instance.task3ScheduleCount++;
			}	
		}
	}
}
