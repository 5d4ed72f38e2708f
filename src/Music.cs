/*
 * Keeps one music object alive across scene loads, creating it from obje only when no Sound-tagged
 * object exists.
 */
using UnityEngine;

public class Music : MonoBehaviour {
	public GameObject obje; 
	GameObject sound;
	void Start () {
		sound = GameObject.FindGameObjectWithTag ("Sound");
		if (sound == null) {
			sound = Instantiate (obje);
		}
		DontDestroyOnLoad (sound);
	}
	
	void Update () {
	
	}
}
