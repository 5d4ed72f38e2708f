/*
 * Scrolls a scenery piece left in world space and destroys it past x -11 or once the game ends.
 */
using UnityEngine;

public class NearAndGround : MonoBehaviour {

	void Start () {
		
	}
	
	void Update () {

		transform.Translate (Vector3.left * GameManager._intance.speed * Time.deltaTime, Space.World);
		//超出边界和了之后弹出背景
		if (transform.position.x < -11 || GameManager._intance.GameState == GameManager.GAMESTATE_END) {
			Destroy (gameObject);
		}
	}
}
