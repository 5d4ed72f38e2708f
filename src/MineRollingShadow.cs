/*
 * A shadow removed when a BombBomb-tagged object hits it, except during a choice-pause.
 */
using UnityEngine;

public class MineRollingShadow : MonoBehaviour {

	void Start () {
	
	}

	void Update () {

	}
	void OnTriggerEnter2D(Collider2D other){
		if (GameManager._intance.GameState == (GameManager.GAMESTATE_ChoicePAUSE)) {
			return;
		}
		if(other.tag == "BombBomb"){
			Destroy (gameObject);
		}
	}
}
