using UnityEngine;

/// <summary>
/// 轮子前进方向
/// </summary>
public class WheelRotate : MonoBehaviour {

    /// <summary>
    /// The Animator must have an int parameter named "direction".
    /// </summary>
    private Animator wheelAnim;
    public static WheelRotate _instance;
	// Use this for initialization
	void Start () {
        _instance = this;
        wheelAnim = GetComponent<Animator>();
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
    /// <summary>
    /// direction is 0 for right, 1 for up and 2 for down, as Use_YaoGan sets it. The last instance
    /// started is the one that receives these calls.
    /// </summary>
    public void ChangeDirection(int direction)
    {
        wheelAnim.SetInteger("direction", direction);
    }
}
