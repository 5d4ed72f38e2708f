// Stand-in for the Vungle rewarded-video plug-in: the ad service is not rebuilt. playAd prints a
// line, raises onAdStartedEvent, and raises onAdFinishedEvent on a later frame of the game loop.
using System;
using UnityEngine;

public class AdFinishedEventArgs { }

public static class Vungle
{
	public static event Action onAdStartedEvent;
	public static event Action<AdFinishedEventArgs> onAdFinishedEvent;
	public static event Action<bool> adPlayableEvent;
	public static event Action<string> onLogEvent;

	public static void init (string androidAppId, string iosAppId, string windowsAppId) { Engine.Log ("[vungle] init"); }
	public static void onPause () { Engine.Log ("[vungle] paused"); }
	public static void onResume () { Engine.Log ("[vungle] resumed"); }

	public static void playAd (bool incentivized, string user, int orientation)
	{
		Engine.Log ("[vungle] playing ad");
		if (onAdStartedEvent != null) onAdStartedEvent ();
		GameObject player = new GameObject ("Vungle ad");
		player.AddComponent<AdFinisher> ();
	}

	/// <summary>Ends the ad on the frame after it starts.</summary>
	class AdFinisher : MonoBehaviour
	{
		void Update ()
		{
			Engine.Log ("[vungle] ad finished");
			if (onAdFinishedEvent != null) onAdFinishedEvent (new AdFinishedEventArgs ());
			Destroy (gameObject);
		}
	}
}
