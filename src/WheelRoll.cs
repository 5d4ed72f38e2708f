using UnityEngine;

//轮子正常转动（在玩法界面）
public class WheelRoll : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Spin is 80 degrees per second per unit of game speed, so the wheels stop when the speed
        // is 0.
        transform.Rotate(Vector3.back * GameManager._intance.speed * 80 * Time.deltaTime);
    }
}
