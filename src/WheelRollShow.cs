using UnityEngine;

//轮子在展示界面的转动（使用其他脚本可尽量减少轮子自身的转动）
public class WheelRollShow : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Uses the same 80 degrees per unit as gameplay wheels, but driven by showSpeed.
        transform.Rotate(Vector3.back * GameFirstPage._intance.showSpeed * 80 * Time.deltaTime);

       
    }
}
