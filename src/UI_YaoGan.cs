/*
 * Turns mouse drags on an on-screen joystick into a shared vector. The knob follows the mouse,
 * stays inside a square the size of its background, and snaps back to center on release.
 */
using UnityEngine;
using UnityEngine.UI;
 
public class UI_YaoGan : MonoBehaviour {
    private RectTransform yaogan_Bg;
    private RectTransform yaogan_;
    //PC幻境操作设置
    [SerializeField]
    private float yaoGan_SuDu = 2000f;//PC下的鼠标模式下的用此值，直接运行模式用API捕获的xy偏移量
    //PC幻境操作设置
    //让外部的类都能通过yg_V2使用摇杆的向量
    public static Vector2 yg_V2 = Vector2.zero;
    void Start()
    {
        yaogan_Bg = transform.FindChild("YaoGan_Bg").GetComponent<RectTransform>();
        yaogan_ = yaogan_Bg.FindChild("Yao").GetComponent<RectTransform>();
    }
    public void OnDrag_()
    {
        if (GameManager._intance.GameState == GameManager.GAMESTATE_PLAYING)
        {
        yaogan_.anchoredPosition += new Vector2(Input.GetAxis("Mouse X") * yaoGan_SuDu * Time.deltaTime, Input.GetAxis("Mouse Y")*yaoGan_SuDu * Time.deltaTime);

        //摇杆图标的位置限制在一个方形的区域里活动
        float size = yaogan_Bg.sizeDelta.x/2;
        yaogan_.anchoredPosition = new Vector2(Mathf.Clamp(yaogan_.anchoredPosition.x, -size,size),Mathf.Clamp(yaogan_.anchoredPosition.y, -size,size));
        // Dividing by 100 maps the knob offset to the vector. A 200-wide background gives -1 to 1
        // on each axis.
        yg_V2 = yaogan_.anchoredPosition/100;
        }
    }
    public void OnUp_()
    {
        yaogan_.anchoredPosition = new Vector2(0,0);
        yg_V2 = Vector2.zero;
    }
}
