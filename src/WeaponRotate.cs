using UnityEngine;
//权杖旋转
public class WeaponRotate : MonoBehaviour {

    int rSpeed;
    // Use this for initialization
    void Start () {
        // A fixed spin of 720–1799 degrees per second, about 2 to 5 turns, rolled once per
        // instance.
        rSpeed = UnityEngine.Random.Range(720,1800);

    }
	
	// Update is called once per frame
	void Update () {
        transform.Rotate(Vector3.back * rSpeed * Time.deltaTime);
    }
}
