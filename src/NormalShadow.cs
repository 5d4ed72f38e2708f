/*
 * A ground shadow that MineJumping bounces on. It scrolls left with the game speed and is removed
 * when a NormalBomb touches it.
 */
using UnityEngine;

public class NormalShadow : MonoBehaviour {
	void Start () {	
	}
	
	void Update () {
		transform.Translate (Vector3.left * GameManager._intance.speed * Time.deltaTime);
	}
	void OnTriggerEnter2D(Collider2D other){
		if (GameManager._intance.GameState == (GameManager.GAMESTATE_ChoicePAUSE)) {
			return;
		}
		if(other.tag == "NormalBomb"){
			Destroy (gameObject);
		}
	}
}
