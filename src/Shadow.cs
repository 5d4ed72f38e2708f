using UnityEngine;

/// <summary>
/// A shadow with no parent drifts left with the scenery; a parented shadow copies its owner's
/// velocity.
/// </summary>
public class Shadow : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (this.transform.parent == null)
		{
			// The fixed -16 velocity is added on top of the world-speed Translate, so a detached
			// shadow moves faster than the scrolling background.
			GetComponent<Rigidbody2D>().velocity = new Vector2(-16, 0f);
			this.transform.Translate(Vector3.left * GameManager._intance.speed * Time.deltaTime);
		}
		else
		{
			GetComponent<Rigidbody2D>().velocity = this.transform.parent.GetComponent<Rigidbody2D>().velocity;
		}
	}
}
