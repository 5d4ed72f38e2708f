/*
 * Flies an enemy plane across the top of the screen from left to right over 8 seconds, dropping
 * grenades with ground shadows at an interval that depends on the round. Start sets the path, the
 * sound and the lifetime, then calls Initial, which fills the shot timer so the first drop waits
 * one full interval. Update counts that timer down and throws.
 */
using UnityEngine;

public class EnemyPlane : MonoBehaviour {

	private float shootInterval;
	private float shootMaxInterval;
	public GameObject grenade;
	public GameObject grenadeShadow;
	// Use this for initialization
	void Start () {
		//iTween
		transform.position = new Vector3(-12,3,0);
		iTween.MoveTo(this.gameObject,iTween.Hash("position",new Vector3(12,3,0),"time",8f,"delay", 0));
		GetComponent<AudioSource>().Play();
		// 8.1 s lets the 8 s tween finish before removal.
		Destroy(this.gameObject, 8.1f);
		Initial();
	}
	
	// Update is called once per frame
	void Update () {
		//发射
		if( shootInterval > 0 ){
			shootInterval -= Time.deltaTime;
		}else{
			shootInterval = shootMaxInterval;
			GameObject grenadeClone = Instantiate(grenade, this.transform.position, Quaternion.identity);
			// The shadow starts 2.5 to 8.5 units below the plane, using a float range.
			GameObject shadowClone = Instantiate(grenadeShadow, new Vector3(transform.position.x, transform.position.y - Random.Range(2.5f, 8.5f), transform.position.z), Quaternion.identity);
			// The x speed is -x plus -10 to 11, so at x = -6 it is -4 to 17, biasing throws back
			// toward x = 0. The y speed is -9 to 2.
			float xVel = -transform.position.x + Random.Range(-10, 12);
			float y1Vel = Random.Range(-9, 3);
			float y2Vel = 0;
			grenadeClone.GetComponent<Rigidbody2D>().velocity = new Vector2(xVel, y1Vel);
			shadowClone.GetComponent<Rigidbody2D>().velocity = new Vector2(xVel, y2Vel);
		}
	}

	public void Initial(){
		// Rounds 1xx use 0.7 s, 2xx 0.5 s and 3xx 0.35 s; any other round uses 0.7 s times
		// difficultyRate.
		switch(RoundsSelect._instance.selectedRound){
			case 101:
				shootMaxInterval = 0.7f;
				break;
			case 102:
				shootMaxInterval = 0.7f;
				break;
			case 103:
				shootMaxInterval = 0.7f;
				break;
			case 201:
				shootMaxInterval = 0.5f;
				break;
			case 202:
				shootMaxInterval = 0.5f;
				break;
			case 203:
				shootMaxInterval = 0.5f;
				break;
			case 301:
				shootMaxInterval = 0.35f;
				break;
			case 302:
				shootMaxInterval = 0.35f;
				break;
			case 303:
				shootMaxInterval = 0.35f;
				break;
			default:
				shootMaxInterval = 0.7f * GameManager._intance.difficultyRate;
				break;
		}
		shootInterval = shootMaxInterval;

	}
}
