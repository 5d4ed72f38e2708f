/*
 * Moves this object left each frame at the shared game speed times rollSpeed, and once its local x
 * drops below distance, moves it right by addValue.
 */
using UnityEngine;

public class SkyRoll : MonoBehaviour
{
	public float distance = -1024;

	public float addValue = 2048;

	public float rollSpeed = 1.0f;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		this.transform.Translate(Vector3.left * GameManager._intance.speed * rollSpeed * Time.deltaTime);
		if (this.transform.localPosition.x < distance)
		{
			// With the defaults, an x of -1030 becomes 1018.
			this.transform.localPosition = new Vector3(this.transform.localPosition.x + addValue, this.transform.localPosition.y, this.transform.localPosition.z);
		}
	}
}
