/*
 * Moves a projectile right every frame and removes it once its x passes 15. When it touches an
 * object tagged Enemy, EnemyMan, Tank, BOSS or BOSS2, it removes itself and spawns a short-lived
 * explosion and sound.
 */
using UnityEngine;

public class PlayerSkill1 : MonoBehaviour {

    public GameObject skillBomb;
    public GameObject bulletBombSound;

    // Use this for initialization
    void Start () {
        // Copies y into z, so its depth follows its height.
        transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
    }
	
	// Update is called once per frame
	void Update () {
        // Translate uses local axes by default, so this moves 18 units per second along the
        // object's own right.
        transform.Translate(Vector3.right * 18f * Time.deltaTime);
        if(transform.position.x > 15)
        {
            Destroy(this.gameObject);
        }
	}

	public void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Enemy" || other.tag == "EnemyMan" || other.tag == "Tank")
        {
            // Destroy takes effect at the end of the frame, so the position is still readable for
            // the explosion spawned 1 unit above.
            Destroy(this.gameObject);
            GameObject skillBombObj = Instantiate(skillBomb, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Quaternion.identity);
            Destroy(skillBombObj, 0.66f);
            GameObject bombSound = Instantiate(bulletBombSound);
            Destroy(bombSound, 3f);
        }
        if (other.tag == "BOSS" || other.tag == "BOSS2")
        {
            Destroy(this.gameObject);
            GameObject skillBombObj = Instantiate(skillBomb, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Quaternion.identity);
            Destroy(skillBombObj, 0.66f);
            GameObject bombSound = Instantiate(bulletBombSound);
            Destroy(bombSound, 3f);
        }
    }
}
