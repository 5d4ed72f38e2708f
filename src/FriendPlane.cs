/*
 * Flies a friendly plane from right to left across the top over 8 seconds. One second after Start
 * it throws an HP box with a ground shadow, and the plane is destroyed at 8.1 s.
 */
using UnityEngine;

public class FriendPlane : MonoBehaviour {
	private float shootInterval;
	private float shootMaxInterval;
	public GameObject HpBox;
	public GameObject HpBoxShadow;
	// Use this for initialization
	void Start () {
		//iTween
		transform.position = new Vector3(12,3,0);
		iTween.MoveTo(this.gameObject,iTween.Hash("position",new Vector3(-12,3,0),"time",8f,"delay", 0));

		GetComponent<AudioSource>().Play();
		Invoke("DropHp",1);
		Destroy(this.gameObject, 8.1f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void DropHp(){
		GameObject HpBoxClone = Instantiate(this.HpBox, this.transform.position, Quaternion.identity);
		GameObject shadowClone = Instantiate(HpBoxShadow, new Vector3(transform.position.x, transform.position.y - Random.Range(2.5f, 7.5f), transform.position.z), Quaternion.identity);
		// The box flies right at 4 to 7 and up at 0 to 4, since integer Range excludes the max.
		// The shadow, started 2.5 to 7.5 below, gets the same x speed and no vertical speed so it
		// stays beneath the box.
		float xVel = Random.Range(4, 8);
		float y1Vel = Random.Range(0, 5);
		float y2Vel = 0;
		HpBoxClone.GetComponent<Rigidbody2D>().velocity = new Vector2(xVel, y1Vel);
		shadowClone.GetComponent<Rigidbody2D>().velocity = new Vector2(xVel, y2Vel);
	}
}
