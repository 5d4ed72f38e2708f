/*
 * When an object tagged Rocket touches this one, spawns an explosion 1 unit above it and a sound,
 * removes those after 0.2 and 2 seconds, and destroys both the rocket and itself.
 */
using UnityEngine;

public class RocketShadow : MonoBehaviour {

    public GameObject bombBomb;
    public GameObject bombSound;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Rocket")
        {
            GameObject bombBombClone = Instantiate(bombBomb, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Quaternion.identity);

            GameObject bombSoundClone = Instantiate(bombSound);
            Destroy(bombSoundClone, 2f);

            Destroy(bombBombClone, 0.2f);
            Destroy(other.gameObject);
            Destroy(this.gameObject);
        }
    }
}
