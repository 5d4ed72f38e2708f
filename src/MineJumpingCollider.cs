/*
 * A short-lived hitbox left where MineJumping lands. On touching the player, it removes itself and
 * spawns an explosion, an invisible normalBomb and a sound.
 */
using UnityEngine;

public class MineJumpingCollider : MonoBehaviour {
	public GameObject hurtBomb;
	public GameObject normalBomb;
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
			GameObject go2 = Instantiate(normalBomb
				, new Vector3(transform.position.x, transform.position.y + 1f,transform.position.z)
				, Quaternion.identity);
			// Only the sprite is hidden, so the normalBomb object's components other than the
			// renderer stay active for its 0.2 seconds.
			go2.GetComponent<SpriteRenderer> ().enabled = false;
			//实现声音接口
			GameObject _sound = Instantiate (bombSound);
			Destroy (_sound, 1f);
			Destroy (go, 0.2f);
			Destroy (go2, 0.2f);
		}
	}
}
