/*
 * Starts Umeng analytics with a key and channel, turns on its logging, and draws two buttons that
 * report a level's start and finish to it.
 */
using UnityEngine;

public class Example : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Umeng.Analytics.StartWithAppKeyAndChannelId("app key", "App Store");
        Umeng.Analytics.SetLogEnabled(true);
    }

	void OnGUI (){
		if (GUI.Button(new Rect(150,100,500,100), "StartLevel"))
        {
            Umeng.GA.StartLevel("your level name");
        }
		if (GUI.Button(new Rect(150,300,500,100), "FinishLevel"))
        {
            Umeng.GA.FinishLevel("your level name");
        }
	}
}
