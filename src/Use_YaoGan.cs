/*
 * Moves the player's car each frame from the joystick vector. Sideways speed comes from the chosen
 * acceleration plus a bonus that grows while the knob sits off center horizontally. The knob's
 * vertical world position picks direction 0, 1 or 2, which goes to the wheel animator and shows or
 * hides one wheel object for car ids 1 to 4.
 */
using UnityEngine;

public class Use_YaoGan : MonoBehaviour {

    public static Use_YaoGan _instance;
    public int acceleration;
    public GameObject yaoganImage;      //摇杆图片
    private float xSpeed;
    private float ySpeed;
    public float AddSpeed;
    private float AddSpeedTime;
    public GameObject wheel1FB;
    public GameObject wheel2FB;
    public GameObject wheel3FB;
    public GameObject wheel4FB;
    public int direct;
    // Use this for initialization
    void Start ()
    {
        _instance = this;
        acceleration = GameFirstPage._intance.Acceleration;
        // With acceleration 100 both speeds are 1. With 200, xSpeed is 2 and ySpeed is 1.25.
        xSpeed = acceleration * 0.01f;
        ySpeed = 1 + (acceleration - 100) * 0.0025f;
        AddSpeed = 0;
        AddSpeedTime = 0.5f;
    }
	
	// Update is called once per frame
	void Update ()
    {
        // The bonus adds at most 2, even though AddSpeed keeps growing.
        transform.Translate(UI_YaoGan.yg_V2.x * Time.deltaTime * (xSpeed + Mathf.Min(2, AddSpeed)), UI_YaoGan.yg_V2.y * Time.deltaTime * ySpeed, 0);
        //判断摇杆在x轴是否偏离中心，偏离时小车逐渐加速
        if (yaoganImage.transform.position.x > -5.5f || yaoganImage.transform.position.x < -5.6f)
        {
            // Off center, AddSpeed rises 0.25 every half second and reaches the cap of 2 after 4
            // seconds. Back in the -5.6 to -5.5 band, the bonus and its timer reset.
            AddSpeedTime -= Time.deltaTime;
            if (AddSpeedTime <= 0)
            {
                AddSpeedTime = 0.5f;
                AddSpeed += 0.25f;
            }
        }else
        {
            AddSpeed = 0;
            AddSpeedTime = 0.5f;
        }
        //判断摇杆在y轴的位置，控制小车的运动方向，初始运动方向为右侧
        if (yaoganImage.transform.position.y > (Screen.height > 1242 ? -2.4f : -1.6f))
        {
            // Screens taller than 1242 pixels use lower thresholds, and between the two thresholds
            // the direction is 0. Each branch relies on WheelRotate._instance having been set in
            // its Start.
            direct = 1;//往上走
            WheelRotate._instance.ChangeDirection(direct);
            switch (GameFirstPage._intance.CarId)
            {
                case 1:
                    wheel1FB.SetActive(false);
                    break;
                case 2:
                    wheel2FB.SetActive(false);
                    break;
                case 3:
                    wheel3FB.SetActive(false);
                    break;
                case 4:
                    wheel4FB.SetActive(false);
                    break;
            }
        }
        else if (yaoganImage.transform.position.y < (Screen.height > 1242 ? -4f : -3.6f))
        {
            direct = 2;//往下走
            WheelRotate._instance.ChangeDirection(direct);
            switch (GameFirstPage._intance.CarId)
            {
                case 1:
                    wheel1FB.SetActive(false);
                    break;
                case 2:
                    wheel2FB.SetActive(false);
                    break;
                case 3:
                    wheel3FB.SetActive(false);
                    break;
                case 4:
                    wheel4FB.SetActive(false);
                    break;
            }
        }
        else
        {
            direct = 0;//往右走
            WheelRotate._instance.ChangeDirection(direct);
            switch (GameFirstPage._intance.CarId)
            {
                case 1:
                    wheel1FB.SetActive(true);
                    break;
                case 2:
                    wheel2FB.SetActive(true);
                    break;
                case 3:
                    wheel3FB.SetActive(true);
                    break;
                case 4:
                    wheel4FB.SetActive(true);
                    break;
            }
        }
	}
}
