using UnityEngine;

/// <summary>
/// Clamps its height to the ground band and, when hit by a "Blast" collider, sets off a row of
/// seven explosions ahead of it.
/// </summary>
public class BlastShadow : MonoBehaviour
{
    public GameObject bombBomb;
    public GameObject blastingBombSound;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.y > -0.2f)
        {
            transform.position = new Vector3(transform.position.x, -0.2f, transform.position.z);
        }
        if (transform.position.y < -4.5f)
        {
            transform.position = new Vector3(transform.position.x, -4.5f, transform.position.z);
        }

		// Copies y into z so that objects lower on screen sort in front of those above them.
		transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
	}

    private void OnTriggerEnter2D(Collider2D other)
	{

		if (other.tag == "Blast")
		{
            Destroy(other.gameObject);
            // Destroy is deferred to the end of the frame, so transform is still readable in the
            // loop below.
            Destroy(gameObject);
            for (int i = 0; i <7 ; i++)
            {
                // Explosions step right from the marker: i = 0..6 gives x offsets of 2.5 to 17.5,
                // one unit above it.
                GameObject bomb = Instantiate(bombBomb, new Vector3(transform.position.x +(i+1)*2.5f,transform.position.y+1f,transform.position.z), Quaternion.identity);
                Destroy(bomb, 0.5f);
            //sound
            // This sits inside the loop, so seven sound objects are spawned, one per explosion.
            GameObject sound2 = Instantiate(blastingBombSound);
            Destroy(sound2, 3f);
			}
		}
	}
}
