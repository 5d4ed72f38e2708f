using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// One run of the host, as from `dotnet run --project play`: the same scenes and typed commands,
/// with PlayerPrefs in a temporary file and a fixed random seed.
/// </summary>
public class Session
{
	public readonly string prefs;
	readonly StringWriter output = new StringWriter ();
	readonly Commands commands;

	public Session (string savedPrefs = "", string prefsFile = null, string language = "en_US.UTF-8")
	{
		prefs = prefsFile ?? Path.Combine (Path.GetTempPath (), "prefs-" + Guid.NewGuid () + ".txt");
		if (prefsFile == null) File.WriteAllText (prefs, savedPrefs.Replace (' ', '\n'));
		Environment.SetEnvironmentVariable ("LANG", language);
		Engine.Reset ();
		Engine.Output = output;
		PlayerPrefs.path = prefs;
		UnityEngine.Random.InitState (7);
		UI_YaoGan.yg_V2 = Vector2.zero;
		commands = new Commands (output);
		Scenes.Register ();
		Engine.LoadScene (0);
		Do ("wait 0.2");
	}

	/// <summary>Runs typed commands, one a line, and returns what they printed.</summary>
	public string Do (params string[] lines)
	{
		int start = output.GetStringBuilder ().Length;
		foreach (string line in lines) commands.Execute (line);
		Assert.Empty (Engine.Errors);
		return output.ToString ().Substring (start);
	}

	/// <summary>What the "screen" command shows, by label name.</summary>
	public Dictionary<string, string> Screen ()
	{
		return Do ("screen").Split ('\n', StringSplitOptions.RemoveEmptyEntries)
			.Select (l => l.Split (": ", 2)).Where (p => p.Length == 2)
			.GroupBy (p => p [0]).ToDictionary (g => g.Key, g => g.Last () [1]);
	}

	public bool Shown (string label) { return Screen ().ContainsKey (label); }

	/// <summary>From the start page into round 101 (the first easy round).</summary>
	public void StartRound (string roundButton = "OnRound1Button")
	{
		Do ("open RoundsSelect", "tap RoundsSelect." + roundButton, "wait 1.2");
		Assert.Equal (1, Engine.ActiveScene);
	}

	public static T Find<T> () where T : Component { return Engine.Components (typeof (T)).Cast<T> ().FirstOrDefault (); }

	public static IEnumerable<GameObject> Tagged (string tag) { return Engine.Objects.Where (o => o.tag == tag); }

	/// <summary>Puts a copy of one of the round's own prefabs onto the car, as a contact would.</summary>
	public static GameObject Hit (GameObject prefab)
	{
		return (GameObject)UnityEngine.Object.Instantiate (prefab, Player._instance.transform.position, Quaternion.identity);
	}
}
