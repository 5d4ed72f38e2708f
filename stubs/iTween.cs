// Stand-in for iTween, a Unity tweening library: a small working replacement written from the
// game's own calls (Hash, MoveTo, CameraFadeAdd, CameraFadeTo, EaseType). Like the library, a
// tween is a component on the object it moves; a tween equal to one still running there is
// dropped and a different one replaces it.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInQuad }

	static GameObject cameraFade;
	Hashtable args;
	bool running, begun;
	float elapsed, delay, time;
	Vector3 from, to;

	public static Hashtable Hash (params object[] args)
	{
		Hashtable hash = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2) hash [args [i]] = args [i + 1];
		return hash;
	}

	/// <summary>Moves the object to "position" (or "x"/"y") over "time" after "delay".</summary>
	public static void MoveTo (GameObject target, Hashtable args) { Launch (target, args); }

	/// <summary>Makes the fade object once.</summary>
	public static void CameraFadeAdd ()
	{
		if (cameraFade == null || cameraFade.isDestroyed) cameraFade = new GameObject ("iTween Camera Fade");
	}

	/// <summary>Sends onstart after the delay, onupdate each frame and oncomplete after delay+time.</summary>
	public static void CameraFadeTo (Hashtable args)
	{
		CameraFadeAdd ();
		Launch (cameraFade, args);
	}

	static void Launch (GameObject target, Hashtable args)
	{
		iTween tween = target.GetComponent<iTween> ();
		if (tween != null && tween.running && Same (tween.args, args)) return;
		if (tween == null) tween = target.AddComponent<iTween> ();
		tween.args = args;
		tween.running = true;
		tween.begun = false;
		tween.elapsed = 0;
		tween.delay = Number (args, "delay", 0);
		tween.time = Number (args, "time", 1);
	}

	void Update ()
	{
		if (!running) return;
		if (!begun) {
			delay -= Time.deltaTime;
			if (delay > 0) return;
			begun = true;
			from = transform.position;
			to = from;
			if (args.ContainsKey ("position")) to = (Vector3)args ["position"];
			if (args.ContainsKey ("x")) to.x = Number (args, "x", 0);
			if (args.ContainsKey ("y")) to.y = Number (args, "y", 0);
			Send ("onstart");
		}
		elapsed += Time.deltaTime;
		float p = time <= 0 ? 1 : Mathf.Min (1, elapsed / time);
		float eased = Equals (args ["easeType"], EaseType.easeInQuad) ? p * p : p;
		transform.position = from + (to - from) * eased;
		Send ("onupdate");
		if (p >= 1) {
			running = false;
			Send ("oncomplete");
		}
	}

	void Send (string key)
	{
		string method = args [key] as string;
		if (method == null) return;
		GameObject target = args [key + "target"] as GameObject ?? gameObject;
		target.SendMessage (method, args [key + "params"]);
	}

	static float Number (Hashtable args, string key, float otherwise)
	{
		return args.ContainsKey (key) ? Convert.ToSingle (args [key]) : otherwise;
	}

	static bool Same (Hashtable a, Hashtable b)
	{
		if (a.Count != b.Count) return false;
		foreach (DictionaryEntry e in a)
			if (!b.ContainsKey (e.Key) || !Equals (e.Value, b [e.Key])) return false;
		return true;
	}
}
