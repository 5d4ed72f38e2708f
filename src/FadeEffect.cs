using UnityEngine;

/// <summary>
/// Fades the sprite to transparent over about 20 frames, tied to frame rate rather than time.
/// </summary>
public class FadeEffect : MonoBehaviour {
	private float alphaValue = 1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if( alphaValue >0 ){
			alphaValue -= 0.05f;
		}
		this.gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, alphaValue);
	}
}
