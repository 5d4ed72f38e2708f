/*
 * A mine that hops along the ground. Start spawns a shadow 2 units below and launches the mine
 * upward at 3 or 4, with both drifting left at xVel -1; Update also scrolls the mine by the game
 * speed.
 */
using UnityEngine;

public class MineJumping : MonoBehaviour {
	public GameObject normalShadow;
	public GameObject mineJumpingCollider;
	public GameObject go1;
	public float xVel;

	void Start () {
		go1 = Instantiate(normalShadow
			, new Vector3(transform.position.x, transform.position.y - 2f,transform.position.z)
			, Quaternion.identity);
		xVel = -1f;
		float yVel = Random.Range (3, 5);
		go1.GetComponent<Rigidbody2D>().velocity = new Vector2 (xVel,0);
		GetComponent<Rigidbody2D> ().velocity = new Vector2 (xVel, yVel);
	}

	void Update () {
		transform.Translate (Vector3.left * GameManager._intance.speed * Time.deltaTime);
	}
	void OnTriggerEnter2D(Collider2D other){
		if (GameManager._intance.GameState == (GameManager.GAMESTATE_ChoicePAUSE)) {
			return;
		}
		// A NormalBomb touching the mine removes it.
		if(other.tag == "NormalBomb"){
			Destroy (gameObject);
		}
		// Each landing on a shadow leaves a 0.3-second collider at that spot and bounces the mine
		// up at 7 or 8, keeping its horizontal velocity.
		if (other.tag == "NormalShadow") {
			GameObject go = Instantiate(mineJumpingCollider, transform.position, Quaternion.identity);
			go.GetComponent<Rigidbody2D>().velocity = new Vector2 (xVel,0);
			Destroy (go, 0.3f);
			//碰撞后再起跳
			float yVel = Random.Range (7, 9);
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (GetComponent<Rigidbody2D>().velocity.x, yVel);
		}
	}
}
