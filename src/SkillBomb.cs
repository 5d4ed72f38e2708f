using UnityEngine;

public class SkillBomb : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	/**
	 * 碰撞检测
	 */
	public void OnTriggerEnter2D(Collider2D other)
	{
		// Ordinary enemies and tanks are destroyed outright, and each one adds 10 fury unless the
		// player is in super mode.
		if (other.tag == "Enemy" || other.tag == "Tank")
		{
			if (!Player._instance.isSuper)
			{
				Player._instance.furyCurrent += 10;
			}
			Destroy (other.gameObject);
		}
		// Bosses and EnemyMan are not destroyed, but they still add fury on each trigger entry.
		if (other.tag == "BOSS" || other.tag == "BOSS2" || other.tag == "EnemyMan")
		{
			if (!Player._instance.isSuper)
			{
				Player._instance.furyCurrent += 10;
			}
		}
	}
}
