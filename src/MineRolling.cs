/*
 * A spinning mine with no scroll of its own, so its Rigidbody2D sets its path.
 */
using UnityEngine;

public class MineRolling : MonoBehaviour {
	public GameObject hurtBomb;
	//爆炸声音
	public GameObject bombSound;
	//滚动物体的移动速度
	float rSpeed;
	
	void Start () {
		// 360 degrees per second, scaled by deltaTime, gives one turn per second and stops when
		// timeScale is 0.
		rSpeed = 360;
	}
	
	void Update () {
		transform.Rotate (Vector3.forward * rSpeed * Time.deltaTime, Space.World);
	}
	
	void OnTriggerEnter2D(Collider2D other){
		if (GameManager._intance.GameState == (GameManager.GAMESTATE_ChoicePAUSE)) {
			return;
		}
		// Landing on a shadow turns off gravity and vertical motion, so the mine rolls level at
		// its current horizontal speed.
		if(other.tag == ("NormalShadow")){
			GetComponent<Rigidbody2D> ().gravityScale = 0f;
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (GetComponent<Rigidbody2D>().velocity.x, 0f);
		}
		if(other.tag == ("Player")){
			Destroy (gameObject);
			GameObject go = Instantiate(hurtBomb
				, new Vector3(transform.position.x, transform.position.y + 0.25f,transform.position.z)
				, Quaternion.identity);
			//实现声音接口
			GameObject _sound = Instantiate (bombSound);
			Destroy (_sound, 1f);
			Destroy (go, 0.2f);
		}
	}
}
