using UnityEngine;
using UnityEngine.UI;

public class HpBox : MonoBehaviour {
	
	//专用Shadow
	GameObject HpBoxShadow;
	
	bool isGround;


	void Start () {
		// FindGameObjectWithTag returns only the first match, which with several boxes present may
		// be another box's shadow; landing replaces it with the box's own.
		HpBoxShadow = GameObject.FindGameObjectWithTag ("HpBoxShadow");
		isGround = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Only moves with the ground after landing. Before that, gravity drives the fall.
		if (isGround == true) {
			transform.Translate (Vector3.left * GameManager._intance.speed * Time.deltaTime);
			HpBoxShadow.transform.Translate (Vector3.left * GameManager._intance.speed * Time.deltaTime);
		}

	}
	
	//触发出于自由落体状态下的方块者
	void OnTriggerEnter2D(Collider2D other){
		if (GameManager._intance.GameState == (GameManager.GAMESTATE_ChoicePAUSE)) {
			return;
		}
		// Landing on its own shadow stops the fall and stops the shadow, so both then move
		// together with the ground.
		if (other.tag == "HpBoxShadow") {
			GetComponent<Rigidbody2D> ().gravityScale = 0f;
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (0f, 0f);
			other.gameObject.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0f, 0f);
			HpBoxShadow = other.gameObject;
			isGround = true;
		}
		if(other.tag == "Player"){
			Destroy (gameObject);
			Destroy (HpBoxShadow);
			// Adds 20 with no limit here; any cap on hpCurrent has to be applied elsewhere.
			Player._instance.hpCurrent += 20;
			Player._instance.hintAddOilTime = 2f;
			Player._instance.hintAddOil.SetActive (true);
			Player._instance.hintAddOil.GetComponent<Text> ().text = GameFirstPage._intance.languageType == 1 ? "油量+" + 20 : "Oil+" + 20;
		}
	}

}
