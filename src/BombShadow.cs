/*
 * Moves a shadow left at the shared game speed, keeps it within a vertical band, and when a
 * "Bomb"-tagged collider enters it, spawns an explosion one unit above and a sound, then removes
 * both objects.
 */
using UnityEngine;

public class BombShadow : MonoBehaviour
{
    public GameObject bombBomb;
    public GameObject bombSound;

	// Start is called before the first frame update
	void Start()
    {  
    }
   
    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.left * GameManager._intance.speed * Time.deltaTime);
        // Clamping comes before the z update below, so z is always taken from a y in the range
        // -4.5 to -0.2.
        if (transform.position.y > -0.2f)
        {
            transform.position = new Vector3(transform.position.x,-0.2f,transform.position.z);
        }
        if (transform.position.y < -4.5f)
        {
            transform.position = new Vector3(transform.position.x, -4.5f, transform.position.z);
        }

		// Copying y into z gives objects lower on screen a smaller z, so their depth order follows
		// their vertical position.
		transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
	}

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag=="Bomb")
        {
            //instance bomb
            GameObject bomb = Instantiate(bombBomb, new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z), Quaternion.identity);
            //sound
            GameObject sound2 = Instantiate(bombSound);
            // The sound object is removed after one second and the explosion after 0.2 seconds.
            Destroy(sound2,1f);
            Destroy(bomb, 0.2f);
            Destroy(other.gameObject);
            Destroy(gameObject);
            
        }
       
    }
}
