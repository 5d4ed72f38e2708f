// Stand-in for the Vungle rewarded-video plug-in: the ad service is not rebuilt. playAd prints a
// line, raises onAdStartedEvent, and raises onAdFinishedEvent on a later frame of the game loop,
// as a completed view unless a test has the player close that ad first (closeNextAd).
using System;
using UnityEngine;

public class AdFinishedEventArgs { public bool IsCompletedView; }

public static class Vungle
{
	public static event Action onAdStartedEvent;
	public static event Action<AdFinishedEventArgs> onAdFinishedEvent;
	public static event Action<bool> adPlayableEvent;
	public static event Action<string> onLogEvent;
	/// <summary>The player closes the next ad before its end (a test sets it).</summary>
	public static bool closeNextAd;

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
			Engine.Log (closeNextAd ? "[vungle] ad closed" : "[vungle] ad finished");
			AdFinishedEventArgs args = new AdFinishedEventArgs { IsCompletedView = !closeNextAd };
			closeNextAd = false;
			if (onAdFinishedEvent != null) onAdFinishedEvent (args);
			Destroy (gameObject);
		}
	}
}
