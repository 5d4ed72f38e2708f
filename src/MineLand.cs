/*
 * A mine that scrolls left with the game speed. On touching the player it replaces itself with a
 * hurtBomb 1 unit higher for 0.2 seconds and plays a 1-second explosion sound.
 */
using UnityEngine;

public class MineLand : MonoBehaviour {
	public GameObject hurtBomb;
	//爆炸声音
	public GameObject bombSound;
	void Start () {
		
	}
	
	void Update () {
		transform.Translate (Vector3.left * GameManager._intance.speed * Time.deltaTime);
	}
	void OnTriggerEnter2D(Collider2D other){
		if (GameManager._intance.GameState == (GameManager.GAMESTATE_ChoicePAUSE)) {
			return;
		}
		if(other.tag == ("Player")){
			Destroy (gameObject);
			GameObject go = Instantiate(hurtBomb
				, new Vector3(transform.position.x, transform.position.y + 1f,transform.position.z)
				, Quaternion.identity);
			//实现声音接口
			GameObject _sound = Instantiate (bombSound);
			Destroy (_sound, 1f);
			Destroy (go, 0.2f);
		}
	}
}
