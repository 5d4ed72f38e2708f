using UnityEngine;

public class Music : MonoBehaviour {
	public GameObject obje; 
	GameObject obj;
	void Start () {
		obj = GameObject.FindGameObjectWithTag ("Sound");
		// Only creates the sound object when none exists yet, so reloading scenes does not stack
		// music players.
		if (obj == null) {
			obj = Instantiate (obje);
		}
		DontDestroyOnLoad (obj);
	}
	
	void Update () {
	
	}
}
